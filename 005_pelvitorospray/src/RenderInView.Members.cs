using System;
using System.Threading;
using BriteMex;

namespace pelvitor.ospray
{
   partial class RenderInView
   {
      /// <summary>
      /// The view rendered into and the thread running Renderer.StartRendering.
      /// </summary>
      View mView;
      Thread mRenderThread;

      /// <summary>
      /// The view of the last start, which shows the images; it keeps the last one after the
      /// rendering ended.
      /// </summary>
      View mOverlayView;

      /// <summary>
      /// Starts progressive rendering of the selected view into an image overlay of that
      /// view. Camera moves are pushed to OSPRay after a short delay (commit timer). Does
      /// nothing while a rendering runs.
      /// </summary>
      public void startRenderingInView()
      {
         Thread running = mRenderThread;
         if (running != null && running.IsAlive)
         {
            return;
         }
         View view = mMain.Viewer.SelectedView;
         if (view == null)
         {
            mMain.HandleError("There is no view to render into.");
            return;
         }
         cleanUpRendering();
         removeOverlay();
         mView = view;
         mOverlayView = view;
         ICamera camera = view.AssignedCameraEntity != null ? (ICamera)view.AssignedCameraEntity : view.Camera;
         mRenderer.Camera.CopyFrom(camera);
         mRenderer.Callback = this;

         mCommitChangesTimer = new System.Timers.Timer(300);
         mCommitChangesTimer.AutoReset = false;
         mCommitChangesTimer.Elapsed += OnCommitChangesTimer;
         mLockCameraTimer = new System.Timers.Timer(2000);
         mLockCameraTimer.AutoReset = false;
         mLockCameraTimer.Elapsed += OnLockCameraTimer;
         mCameraLocked = false;
         mShowOverlayOnNextUpdate = true;
         view.CameraChanged += OnCameraChanged;
         view.Resize += OnResize;

         int width = Math.Max(1, view.Width);
         int height = Math.Max(1, view.Height);
         mRenderThread = new Thread(() => mRenderer.StartRendering(width, height, false));
         mRenderThread.IsBackground = true;
         mRenderThread.Start();
      }

      /// <summary>
      /// Takes the timers down and stops listening to the view. The overlay keeps showing the
      /// last image until the next start or a camera move. Safe to call more than once.
      /// </summary>
      void cleanUpRendering()
      {
         System.Timers.Timer timer = mCommitChangesTimer;
         mCommitChangesTimer = null;
         if (timer != null)
         {
            timer.Stop();
            timer.Dispose();
         }
         timer = mLockCameraTimer;
         mLockCameraTimer = null;
         if (timer != null)
         {
            timer.Stop();
            timer.Dispose();
         }
         View view = mView;
         mView = null;
         if (view != null)
         {
            view.CameraChanged -= OnCameraChanged;
            view.Resize -= OnResize;
         }
         if (mRenderer.Callback == this)
         {
            mRenderer.Callback = null;
         }
         mCameraLocked = false;
      }

      /// <summary>
      /// Takes the image overlay out of its view.
      /// </summary>
      void removeOverlay()
      {
         OverlayImage2d overlay = mRenderOverlay;
         mRenderOverlay = null;
         if (overlay != null)
         {
            overlay.Dispose();
         }
      }

      /// <summary>
      /// A new image is in the frame buffer (float RGBA, see SetFramebuffer): it becomes the
      /// latest 8-bit RGBA image and is shown in the view's overlay.
      /// </summary>
      public virtual void UpdateFrame()
      {
         byte[] framebuffer = mFramebuffer;
         int width = mRenderer.ImageWidth;
         int height = mRenderer.ImageHeight;
         if (framebuffer == null || width <= 0 || height <= 0 || mPixelFormat != PixelFormat.RGBA128F ||
            framebuffer.Length < width * height * 16)
         {
            return;
         }
         byte[] image = new byte[width * height * 4];
         for (int i = 0; i < image.Length; i++)
         {
            float value = BitConverter.ToSingle(framebuffer, i * 4);
            image[i] = (byte)(Math.Max(0.0f, Math.Min(1.0f, value)) * 255.0f + 0.5f);
         }
         mLatestImageData = image;
         mLatestImageWidth = width;
         mLatestImageHeight = height;
         mAreaMin = new GeVec2d(0, 0);
         mAreaMax = new GeVec2d(width, height);
         mMain.Invoke(new SendOrPostCallback(ShowImage), new BriteMex.Image(width, height, PixelFormat.RGBA32, image), false);
      }

      /// <summary>
      /// Runs on the main thread: puts the image into the overlay, creating it for the
      /// first image after a start or a camera commit.
      /// </summary>
      void ShowImage(Object pImage)
      {
         View view = mOverlayView;
         if (view == null)
         {
            return;
         }
         if (mRenderOverlay == null && mShowOverlayOnNextUpdate)
         {
            mRenderOverlay = new OverlayImage2d(view);
         }
         mShowOverlayOnNextUpdate = false;
         if (mRenderOverlay != null)
         {
            mRenderOverlay.SetArea(mAreaMin, mAreaMax);
            mRenderOverlay.Image = (BriteMex.Image)pImage;
         }
      }

      /// <summary>
      /// A camera move restarts the commit timer, so the camera goes to OSPRay once the
      /// moving stops; a locked camera is not followed.
      /// </summary>
      void OnCameraChanged(Object pSender, EventArgs pE)
      {
         System.Timers.Timer timer = mCommitChangesTimer;
         if (timer != null && !mCameraLocked)
         {
            // the image no longer matches the view; the next image after the commit shows again
            removeOverlay();
            mRenderer.Camera.CopyFrom(mView.AssignedCameraEntity != null ? (ICamera)mView.AssignedCameraEntity : mView.Camera);
            timer.Stop();
            timer.Start();
         }
      }
   }
}
