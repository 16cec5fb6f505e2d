using System;
using BriteMex;
using System.Runtime.InteropServices;
using System.Timers;

namespace pelvitor.ospray
{
	partial class RenderInView : IRenderCallback
	{
		/// <summary>
		/// The last constructed instance becomes the static instance used by the timer callbacks.
		/// </summary>
		public unsafe RenderInView(PluginMain pMain, Renderer pRenderer)
		{
         sInstance = this;
			mMain = pMain;
         mRenderer = pRenderer;
         mChangeListener = null;
         mActiveView = null;
			mShowOverlayOnNextUpdate = false;
         mCameraLocked = false;
      }

      public static RenderInView GetInstance()
      {
         return sInstance;
      }

      /// <summary>
      /// Always returns 0; cleanup runs after the renderer has finished.
      /// </summary>
      public uint finishOrAbortRendering()
      {
         mRenderer.FinishRendering();
         cleanUpRendering();
         return 0;
      }

      public virtual void SetFramebuffer(byte[] pBuffer, int pWidth, int pHeight, PixelFormat pFormat)
      {
         mFramebuffer = pBuffer;
         mPixelFormat = pFormat;
      }

      /// <summary>
      /// Cleanup runs before the error box, which blocks until dismissed.
      /// </summary>
      public virtual void FinishedRendering([MarshalAs(UnmanagedType.U1)] bool pError)
      {
         cleanUpRendering();
         if (pError)
         {
            System.Windows.Forms.MessageBox.Show("Unexpected error. Rendering stopped.", "OSPRay");
         }
      }

		public virtual void StartRenderTask(int pNumSteps, int pTask, int pTaskCount)
		{
		}
		public virtual void UpdateTaskProgress(int pStep)
		{
		}
		/// <summary>
		/// Returns a one-byte bool for native callers.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
      public virtual bool RequestRestart()
		{
			return true;
		}

		public void lightParameterChanged()
		{
         Exporter exporter = mRenderer.GetExporter();
			if (exporter != null)
			{
				exporter.UpdateAmbientLight();
				exporter.UpdateLights();
            // Stop then Start resets the camera lock countdown, so repeated edits postpone locking
            // the camera.
            mLockCameraTimer.Stop();
            mLockCameraTimer.Start();
			}
		}

      public void MaterialChanged(string pName)
      {
			Exporter exporter = mRenderer.GetExporter();
			if (exporter != null)
			{
				exporter.UpdateMaterial(pName);
            mLockCameraTimer.Stop();
            mLockCameraTimer.Start();
			}
      }

      /// <summary>
      /// Timer events arrive on a pool thread; the work is sent to the main plugin thread through
      /// Invoke.
      /// </summary>
      static void OnCommitChangesTimer(Object pSource, ElapsedEventArgs pE)
      {
         sInstance.mMain.Invoke( new System.Threading.SendOrPostCallback( sInstance.commitChanges), null, true);
      }

      static void OnLockCameraTimer(Object pSource, ElapsedEventArgs pE)
      {
         sInstance.mMain.Invoke(new System.Threading.SendOrPostCallback(sInstance.lockCamera), null, true);
      }

      /// <summary>
      /// Only works when an overlay and an OSPRay connection exist; the overlay is shown on the
      /// next update after the camera is pushed.
      /// </summary>
      public void commitChanges( Object pState)
      {
         IOSPRay    ospray = mRenderer.GetOSPRay();
            if ((mRenderOverlay != null)  &&  (ospray != null))
               {
               mCommitChangesTimer.Stop();
               mShowOverlayOnNextUpdate = true;
            
               mRenderer.GetExporter().UpdateViewCamera();
               }
         }


      public byte[] GetLatestImageData()
		{
			return mLatestImageData;
		}

		public int GetLatestImageWidth()
		{
			return mLatestImageWidth;
		}

		public int GetLatestImageHeight()
		{
			return mLatestImageHeight;
		}

      void lockCamera(Object pState)
      {
         mCameraLocked = true;
      }

      void OnResize(Object sender, EventArgs e)
      {
         View v = sender as View;
         if (v != null)
            {
            System.Console.WriteLine( "View resized: ({0}, {1})", v.Width, v.Height);
            }
      }


      static RenderInView sInstance = null;

      PluginMain mMain;
      Renderer mRenderer;

      System.Timers.Timer mCommitChangesTimer;
      System.Timers.Timer  mLockCameraTimer;

      byte[] mFramebuffer;
      PixelFormat mPixelFormat;

      byte[] mLatestImageData;
      int mLatestImageWidth, mLatestImageHeight;
      OverlayImage2d mRenderOverlay;
      unsafe ChangeListener* mChangeListener;
      unsafe pelvitor.gui.IView* mActiveView;
      bool mShowOverlayOnNextUpdate;
      bool mCameraLocked;

      GeVec2d mAreaMin;
      GeVec2d mAreaMax;
	}


}
