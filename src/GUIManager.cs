/*
 * Holds one static flag, continue_checkpoint, which tests reset and then check.
 */
using UnityEngine;
public class GUIManager : MonoBehaviour
{
	public static bool continue_checkpoint;
}
