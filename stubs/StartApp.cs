// Stand-in for the StartApp SDK: the listener interface that src/ implements.
namespace StartApp
{
	public static class StartAppWrapper
	{
		public interface VideoListener
		{
			void onVideoCompleted();
		}
	}
}
