using System.Runtime.InteropServices;
using BriteMex;

namespace pelvitor.ospray
{
	//this is just a compatibility callback that will never be triggered in reality
	class DummyRenderCallback : IRenderCallback
	{
      /// <summary>
      /// All members do nothing; RequestRestart always agrees to a restart.
      /// </summary>
      public virtual void SetFramebuffer(byte[] pBuffer, int pWidth, int pHeight, PixelFormat pFormat)
		{
		}

      public virtual void UpdateFrame()
		{
		}

		public virtual void FinishedRendering([MarshalAs(UnmanagedType.U1)] bool pError)
		{
		}

		public virtual void StartRenderTask(int pNumSteps, int pTask, int pTaskCount)
		{
		}
		public virtual void UpdateTaskProgress(int pStep)
		{
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool RequestRestart()
		{
			return true;
		}
	}
}
