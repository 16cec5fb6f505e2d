/*
 * Renderer output sink: a framebuffer with size and PixelFormat, frame updates, task progress,
 * finish status and a restart request.
 */
namespace BriteMex {
    public interface IRenderCallback {
        void SetFramebuffer(byte[] pBuffer, int pWidth, int pHeight, BriteMex.PixelFormat pFormat);
        void UpdateFrame();
        void FinishedRendering(bool pError);
        void StartRenderTask(int pNumSteps, int pTask, int pTaskCount);
        void UpdateTaskProgress(int pStep);
        bool RequestRestart();
    }
}
