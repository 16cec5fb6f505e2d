using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Runtime.InteropServices;

using System.Drawing;

using BriteMex;

namespace pelvitor.ospray
{
    /// <summary>
    /// Class that inherits from abstract class Renderer that implements
    /// standard functions and properties that must be implemented by
    /// all renderers.
    /// </summary>
    public partial class Renderer : BriteMex.Renderer
    {
        public override string Name
        {
            get
            {
                return "OSPRay";
            }
        }

        public override string Description
        {
            get
            {
                return "OSPRay";
            }
        }

        public override string ExportFormatExtension
        {
            get
            {
                return "rjob";
            }
        }

        public override ICamera Camera
        {
            get{ return mCamera; }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool StartRendering(int pWidth, int pHeight,
            [MarshalAs(UnmanagedType.U1)] bool pSequenced)
        {
            uint renderResult = 0;
            try
            {
                // Serializes rendering with FinishRendering and RequestImageUpdate, which probe
                // this mutex to tell whether a render is running.
                mRenderMutex.WaitOne();

                // initialize rendering
                renderResult = InitFrame(pWidth, pHeight, pSequenced);
                // The callback only runs when frame setup returned 0; otherwise FinishFrame
                // receives the setup error code.
                if (renderResult == 0)
                {
                    renderResult = mOSPRayCallback.run();
                }
                // finish up rendering
                bool finishResult = FinishFrame(pSequenced, renderResult);
                Properties.Update(true);
                return finishResult;
            }
            finally
            {
                mRenderMutex.ReleaseMutex();
            }
        }

        public override void PauseRendering()
        {
            IOSPRay ospray = GetOSPRay();
            if (ospray != null)
            {
                ospray.StopRendering();
            }
        }

        public override void ContinueRendering()
        {
            IOSPRay ospray = GetOSPRay();
            if (ospray != null)
            {
                ospray.StartRendering();
            }
        }

        public override void FinishRendering()
        {
            // WaitOne(0) succeeds only when no StartRendering holds the mutex; then it is safe to
            // clean up directly, otherwise the running render must be aborted from outside.
            if (mRenderMutex.WaitOne(0))
            {
                try
                {
                    // CleanUpRendering clears mInSequenceRendering, so the flag is read before the
                    // call to decide whether properties need refreshing.
                    bool wasInSequenceRendering = mInSequenceRendering;
                    CleanUpRendering();
                    if (wasInSequenceRendering)
                    {
                        Properties.Update(true);
                    }
                }
                finally
                {
                    mRenderMutex.ReleaseMutex();
                }
            }
            else
            {
                // rendering is still going on, abort everything!

                Exporter exporter = mExporter; // make local reference to prevent race conditions
                if (exporter != null)
                {
                    exporter.AbortExport();
                }
                IOSPRay ospray = GetOSPRay();
                if (ospray != null)
                {
                    try
                    {
                        ospray.AbortRendering();
                    }
                    catch (Exception e)
                    {
                        LogError("failed to abort rendering", e.ToString());
                        // The callback is told to stop and clean up even though the abort call
                        // itself failed.
                        SignalError();
                    }
                }
            }
        }

        public override PropertyValue GetPropertyValue(string pKey)
        {
            if (pKey.Equals("ospray:Basic:StoppingCondition"))
            {
                return GetChoicePropValue(StoppingCondition);
            }
            else if (pKey.Equals("ospray:CustomVarianceThreshold"))
            {
                return new DoublePropertyValue(CustomVarianceThreshold);
            }
            else if (pKey.Equals("ospray:Output:Denoising"))
            {
                return new BoolPropertyValue(DenoisingEnabled);
            }
            else if (pKey.Equals("ospray:Output:DenoisingAbort"))
            {
                return new BoolPropertyValue(DenoisingAbortEnabled);
            }
            else if (pKey.Equals("ospray:Basic:RayDepth"))
            {
                return new IntPropertyValue(PathtracingDepth);
            }
            else if (pKey.Equals("ospray:Adv:MaxContribution"))
            {
                return new DoublePropertyValue(MaxContribution);
            }
            else if (pKey.Equals("ospray:Basic:PixelFilter"))
            {
                return GetChoicePropValue(PixelFilter);
            }
            else if (pKey.Equals("ospray:Basic:LightSamplesInFractions"))
            {
                int rayCount = LightSamples;
                LightSamplesByFraction fraction;
                // Only the exact counts 0, 10, 25, 75 and 100 map to a fraction; any other count
                // yields an undefined enum value, whose choice lookup may return nothing.
                switch (rayCount)
                {
                    case 0 :
                        fraction = LightSamplesByFraction.lsMinimal;
                        break;
                    case 10 :
                        fraction = LightSamplesByFraction.ls10p;
                        break;
                    case 25 :
                        fraction = LightSamplesByFraction.ls25p;
                        break;
                    case 75 :
                        fraction = LightSamplesByFraction.ls75p;
                        break;
                    case 100 :
                        fraction = LightSamplesByFraction.ls100p;
                        break;
                    default :
                        fraction = (LightSamplesByFraction)(-1);
                        break;
                }
                return GetChoicePropValue(fraction);
            }
            else if (pKey.Equals("ospray:Basic:LightSamples"))
            {
                return new IntPropertyValue(LightSamples);
            }
            else if (pKey.Equals("ospray:Output:Transparent"))
            {
                return new BoolPropertyValue(TransparentBackground);
            }
            else if (pKey.Equals("ospray:Output:HDR"))
            {
                // The HDR output option is the inverse of tone mapping.
                return new BoolPropertyValue(!TMEnabled);
            }
            else if (pKey.Equals("ospray:TM:Method"))
            {
                return GetChoicePropValue(TMType);
            }
            else if (pKey.Equals("ospray:TM:FilmicExposure"))
            {
                return new DoublePropertyValue(TMFilmicExposure);
            }
            else if (pKey.Equals("ospray:TM:DragoExposure"))
            {
                return new DoublePropertyValue(TMDragoExposure);
            }
            else if (pKey.Equals("ospray:TM:ReinhardIntensity"))
            {
                return new DoublePropertyValue(TMReinhardIntensity);
            }
            else if (pKey.Equals("ospray:TM:ReinhardContrast"))
            {
                // keep in mind, that going from left to right should mean
                // increasing contrast, but the values go the other way around:
                // lower contrast means higher value

                // contrast is from 0.01 to 1.00, 
                double vRealValue = (TMReinhardContrast - 0.01) / (1.00 - 0.01);

                // volition value is swapped like this
                vRealValue = 1.0 - vRealValue;

                // within the vlaue should be asigned from 0 - 100
                double vVolitionValue = vRealValue * 100.0 + 0.0;

                return new DoublePropertyValue(vVolitionValue);
            }
            else if (pKey.Equals("ospray:Special:ArchitecturalCamera"))
            {
                return new BoolPropertyValue(OverridePerspWithArchitect);
            }
            else if (pKey.Equals("ospray:Special:ShadowPlane"))
            {
                return new BoolPropertyValue(ShadowPlane);
            }
            else if (pKey.Equals("ospray:Special:AdvancedReflections"))
            {
                return new BoolPropertyValue(AdvancedReflections);
            }
            else if (pKey.Equals("ospray:Special:HdriLightEnabled"))
            {
                return new BoolPropertyValue(HdriLightEnabled);
            }
            else if (pKey.Equals("ospray:Special:LinesEnabled"))
            {
                return new BoolPropertyValue(PolylineRenderingEnabled);
            }
            else if (pKey.Equals("ospray:Special:LinesWidthFactor"))
            {
                return new DoublePropertyValue(PolylineWidthFactor);
            }
            else if (pKey.Equals("ospray:Special:LinesFixedColorEnable"))
            {
                return new BoolPropertyValue(PolylineFixedColorEnabled);
            }
            else if (pKey.Equals("ospray:Special:LinesFixedColor"))
            {
                return new ColorPropertyValue(PolylineFixedColor);
            }

            return null;
        }

        public override PropertyState GetPropertyState(string pKey)
        {
            // The variance threshold is editable only with the Custom stopping condition.
            bool varThreshDisable = (StoppingCondition != QualityStoppingCondition.Custom) &&
                pKey.Equals("ospray:CustomVarianceThreshold");

            // With tone mapping on, only the parameters of the selected operator stay enabled;
            // with it off only the "ospray:TM" key itself is disabled.
            bool tmDisable = TMEnabled
                ? ((!TMType.Equals(ToneMappingOperator.tmFilmic) && pKey.Equals("ospray:TM:FilmicExposure")) ||
                   (!TMType.Equals(ToneMappingOperator.tmDrago) && pKey.Equals("ospray:TM:DragoExposure")) ||
                   (!TMType.Equals(ToneMappingOperator.tmReinhard) && (pKey.Equals("ospray:TM:ReinhardIntensity") || pKey.Equals("ospray:TM:ReinhardContrast"))))
                : pKey.Equals("ospray:TM");

            bool polylineDisable = !PolylineRenderingEnabled &&
                ((pKey.Equals("ospray:Special:LinesWidthFactor")) ||
                (pKey.Equals("ospray:Special:LinesFixedColorEnable")) ||
                (pKey.Equals("ospray:Special:LinesFixedColor")));

            // The fixed line color is disabled also when lines are on but a fixed color is not.
            polylineDisable |= PolylineRenderingEnabled &&
                !PolylineFixedColorEnabled &&
                (pKey.Equals("ospray:Special:LinesFixedColor"));

            // The export mutex is probed and released immediately; failing to take it means an
            // abort or export is in progress.
            bool isAborting = !mExportMutex.WaitOne(0);
            if (!isAborting)
            {
                mExportMutex.ReleaseMutex();
            }

            // During a sequence rendering and while an abort runs, properties are read-only; with an
            // active exporter the line settings stay editable.
            bool readOnly = mInSequenceRendering || isAborting;
            if (readOnly && mExporter != null)
            {
                readOnly = !pKey.Equals("ospray:Special:LinesEnabled") &&
                    !pKey.Equals("ospray:Special:LinesWidthFactor") &&
                    !pKey.Equals("ospray:Special:LinesFixedColorEnable") &&
                    !pKey.Equals("ospray:Special:LinesFixedColor");
            }

            PropertyState result = readOnly ? PropertyState.ReadOnly : 0;

            // A property is enabled unless one of the rules above disables it.
            if (!(varThreshDisable || tmDisable || polylineDisable))
            {
                result |= PropertyState.Enabled;
            }

            return result;
        }

        public override void ResetSettings()
        {
            mStoppingCondition = QualityStoppingCondition.Medium;
            mCustomVarianceThreshold = 0.4f;
            mDenoisingEnabled = true;
            mDenoisingAbortEnabled = true;
            mOverridePerspWithArchitect = false;
            mTransparentBackground = false;
            mAdvancedReflections = false;
            mHdriLightEnabled = false;
            mPolylineRenderingEnabled = false;
            mPolylineWidthFactor = 10;
            PolylineFixedColorEnabled = false;
            PolylineFixedColor = Color.Black;

            // The render settings object is replaced, so StoppingConditionToRenderSettings must
            // run afterwards to refill samples and threshold from the reset condition.
            mRenderSettings = new RenderSettings();
            mRenderSettings.PathtracingDepth = 10;
            mRenderSettings.MaxContribution = 10;
            mRenderSettings.ShadowPlane = false;
            mRenderSettings.PixelFilter = PixelFilterType.Mitchell;
            mRenderSettings.LightSamples = 100;
            StoppingConditionToRenderSettings();
            mTMEnabled = true;
            mTMType = ToneMappingOperator.tmFilmic;
            mTMFilmicExposure = 1;
            mTMDragoExposure = 0;
            mTMReinhardIntensity = 0;
            mTMReinhardContrast = 0.01;
        }

        public override uint ExportRenderJob(int pWidth, int pHeight,
            ReadOnlyCollection<ICamera> pCameras, string pFileName, string pEmail)
        {
            return new JobExporter(mMain).RunExport(this, pWidth, pHeight, pCameras, pFileName, pEmail);
        }

        /// <summary>
        /// Called from OSPRay process whenever it has a new image archieved.
        /// </summary>
        internal uint UpdateImageFromOSPRay(
            [MarshalAs(UnmanagedType.U1)] bool pUpdateAllRenderBuffers,
            [MarshalAs(UnmanagedType.U1)] bool pAllowDenoising)
        {
            if (GetOSPRay() == null)
            {
                // Returned as an HRESULT-style failure code when no OSPRay process is connected.
                return 0x80000100;
            }

            // Bit 1 requests the color buffer and is set on every update.
            mPendingImageUpdateFlags |= 1; // color is always set
            if (pAllowDenoising && DenoisingEnabled)
            {
                // if denoising is enabled, we need all render buffers to do it
                mPendingImageUpdateFlags |= 8 | 6;
            }
            else if (pUpdateAllRenderBuffers)
            {
                // optional request of additonal render buffers (normal and albedo)
                mPendingImageUpdateFlags |= 6;
            }
            // If an update is already in progress, the new flags were merged into
            // mPendingImageUpdateFlags above and the caller returns success; the running update
            // will be called once more to pick them up.
            if (mPendingImageUpdate)
            {
                // set a pending update later, if this is called while we
                // work on something else we have nothing to do
                // the image update is just called one more time
                return 0;
            }
            mPendingImageUpdate = true;

            try
            {
                mImageUpdateMutex.WaitOne();

                // The pending flag and flags are cleared only after the mutex is held, so a call
                // arriving while this update runs sets them again rather than being lost.
                mPendingImageUpdate = false;
                // safeguard new flags by local variable for this update
                int updateFlags = mPendingImageUpdateFlags;
                mPendingImageUpdateFlags = 0;

                if (!UpdateRenderBuffersFromOSPRay(updateFlags))
                {
                    // A buffer that could not be fetched fails the whole update, and the final
                    // image is not rebuilt from partial buffers.
                    return 0x80004005;
                }

                var isToneMappingEnabled = (updateFlags & 8) != 0;
                // can now update the final image

                UpdateImage(isToneMappingEnabled);
            }
            catch (Exception e)
            {
                LogError("catched error in image update", e.ToString());
                return 0x80004005;
            }
            finally
            {
                mImageUpdateMutex.ReleaseMutex();
            }

            return 0;
        }

        public void UpdateImageFromOSPRay(object pState)
        {
            UpdateImageFromOSPRay(false, true);
        }

        /// <summary>
        /// Returns the buffer that the images are saved in. This buffer is
        /// updated after calling the UpdateImage callback function.
        /// </summary>
        public byte[] GetImageBuffer()
        {
            return mImageBuffer;
        }


        #region Rendersettings




        #region GUI interactible

        public bool OverridePerspWithArchitect
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return mOverridePerspWithArchitect;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // Settings that affect the scene change only if any running render agrees to
                // restart; a refused restart leaves the old value.
                if (value != mOverridePerspWithArchitect && RequestRestart())
                {
                    mOverridePerspWithArchitect = value;
                    if (mExporter != null)
                    {
                        mExporter.ExportCamera(Camera, OverridePerspWithArchitect);
                    }
                }
            }
        }

        public QualityStoppingCondition StoppingCondition
        {
            get
            {
                return mStoppingCondition;
            }
            set
            {
                if (value != mStoppingCondition && RequestRestart())
                {
                    // When switching to Custom the threshold starts from the previous preset;
                    // Draft and Preview have threshold 0, so 5.0 is used instead.
                    if (value == QualityStoppingCondition.Custom)
                    {
                        switch (mStoppingCondition)
                        {
                            case QualityStoppingCondition.Preview :
                            case QualityStoppingCondition.Draft :
                                mCustomVarianceThreshold = 5.0;
                                break;
                            default :
                                mCustomVarianceThreshold = mRenderSettings.VarianceThreshold;
                                break;
                        }
                    }
                    // The new condition is stored before StoppingConditionToRenderSettings so the
                    // render settings follow it.
                    mStoppingCondition = value;
                    StoppingConditionToRenderSettings();
                    AdaptSettings();
                }
            }
        }

        public double CustomVarianceThreshold
        {
            get
            {
                return mCustomVarianceThreshold;
            }
        }

        public bool DenoisingEnabled
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return mDenoisingEnabled;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                if (value != mDenoisingEnabled)
                {
                    mDenoisingEnabled = value;
                    RequestImageUpdate();
                }
            }
        }

        public bool DenoisingAbortEnabled
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return mDenoisingAbortEnabled;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                if (mDenoisingAbortEnabled != value)
                {
                    mDenoisingAbortEnabled = value;
                }
            }
        }

        public int LightSamples
        {
            get
            {
                return mRenderSettings.LightSamples;
            }
        }

        public int PathtracingDepth
        {
            get
            {
                return mRenderSettings.PathtracingDepth;
            }
            set
            {
                if (value != mRenderSettings.PathtracingDepth && RequestRestart())
                {
                    mRenderSettings.PathtracingDepth = value;
                    AdaptSettings();
                }
            }
        }

        public PixelFilterType PixelFilter
        {
            get
            {
                return mRenderSettings.PixelFilter;
            }
            set
            {
                if (value != mRenderSettings.PixelFilter && RequestRestart())
                {
                    mRenderSettings.PixelFilter = value;
                    AdaptSettings();
                }
            }
        }

        public double MaxContribution
        {
            get
            {
                return mRenderSettings.MaxContribution;
            }
        }

        public bool ShadowPlane
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return mRenderSettings.ShadowPlane;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                if (value != mRenderSettings.ShadowPlane && RequestRestart())
                {
                    mRenderSettings.ShadowPlane = value;
                    AdaptSettings();
                }
            }
        }

        public bool AdvancedReflections
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return mAdvancedReflections;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                if (value != mAdvancedReflections && RequestRestart())
                {
                    mAdvancedReflections = value;
                    if (mExporter != null)
                    {
                        mExporter.GetExportOptions().AdvancedReflections = mAdvancedReflections;
                        mExporter.UpdateAllMaterials();
                    }
                }
            }
        }

        public bool HdriLightEnabled
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return mHdriLightEnabled;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                if (value != mHdriLightEnabled && RequestRestart())
                {
                    mHdriLightEnabled = value;
                    if (mExporter != null)
                    {
                        mExporter.GetExportOptions().HdriLightEnabled = mHdriLightEnabled;
                        try
                        {
                            mExporter.UpdateAmbientLight();
                        }
                        catch (Exception e)
                        {
                            LogError("failed to switch hdri light", e.ToString());
                        }
                    }
                }
            }
        }

        public bool TransparentBackground
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return mTransparentBackground;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                if (value != mTransparentBackground)
                {
                    // Guarded by the same lock that ApplyBackground holds while choosing the
                    // background image.
                    lock(this)
                    {
                        mTransparentBackground = value;
                    }
                    RequestImageUpdate();
                }
            }
        }

        public bool PolylineRenderingEnabled
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return mPolylineRenderingEnabled;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                if (value != mPolylineRenderingEnabled)
                {
                    mPolylineRenderingEnabled = value;
                }
            }
        }

        public double PolylineWidthFactor
        {
            get
            {
                return mPolylineWidthFactor;
            }
        }

        public bool PolylineFixedColorEnabled
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
            [param: MarshalAs(UnmanagedType.U1)]
            set;
        }

        public Color PolylineFixedColor
        {
            get;
            set;
        }

        public bool TMEnabled
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return mTMEnabled;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                if (value != mTMEnabled)
                {
                    mTMEnabled = value;
                    RequestImageUpdate();
                }
            }
        }

        public ToneMappingOperator TMType
        {
            get
            {
                return mTMType;
            }
            set
            {
                if (value != mTMType)
                {
                    mTMType = value;
                    RequestImageUpdate();
                }
            }
        }

        public double TMFilmicExposure
        {
            get
            {
                return mTMFilmicExposure;
            }
            set
            {
                SetToneMappingValue(ref mTMFilmicExposure, value);
            }
        }

        public double TMDragoExposure
        {
            get
            {
                return mTMDragoExposure;
            }
        }

        public double TMReinhardIntensity
        {
            get
            {
                return mTMReinhardIntensity;
            }
        }

        public double TMReinhardContrast
        {
            get
            {
                return mTMReinhardContrast;
            }
        }

        #endregion

        #endregion

        public int ImageWidth
        {
            get;
            set;
        }

        public int ImageHeight
        {
            get;
            set;
        }

        internal OSPRayLogger Logger
        {
            get;
            set;
        }

        #region Member access for internal use

        /// <summary>
        /// Returns the current communication interface between the
        /// OSPRay process and the plugin. Returns null if the OSPRay
        /// process was not yet initialized or has been shut down.
        /// </summary>
        internal IOSPRay GetOSPRay()
        {
            // Copied to a local so a concurrent CleanUpRendering cannot null it between the check
            // and the call.
            Exporter exporter = mExporter;
            if (exporter == null)
            {
                return null;
            }
            return exporter.GetOSPRay();
        }

        /// <summary>
        /// Returns high-level exporter class that handles conversion
        /// of Volition objects to OSPRay scene objects.
        /// Returns null if the render process was not yet initialized
        /// or has been shut down.
        /// </summary>
        internal Exporter GetExporter()
        {
            return mExporter;
        }

        /// <summary>
        /// Returns the complete collection of render settings that
        /// are sent to OSPRay.
        /// </summary>
        internal RenderSettings GetRenderSettings()
        {
            // Samples and threshold are refreshed from the stopping condition on every read, so
            // the returned settings always match it.
            StoppingConditionToRenderSettings();
            return mRenderSettings;
        }

        /// <summary>
        /// Notifies about the progress of the current render pass.
        /// </summary>
        internal void NotifyPassProgressChanged(int pPercentage)
        {
            raise_PassProgressChanged(this, new RenderProgressChangedEventArgs(pPercentage));
        }

        /// <summary>
        /// Writes the error information to the log file of volition network studio.
        /// Intended for debug information, if something goes really wrong.
        /// </summary>
        internal void LogError(String pMessage, String pExceptionStr)
        {
            if (pExceptionStr != null)
            {
                mMain.Log.WriteToLog(pExceptionStr);
            }
            if (pMessage != null)
            {
                mMain.Log.WriteToLog(pMessage);
            }
        }

        /// <summary>
        /// Signals the OSPRay callback to go into immediate error
        /// handling mode, clean up and return no matter what.
        /// </summary>
        internal void SignalError()
        {
            OSPRayCallback callback = mOSPRayCallback;
            if (callback != null)
            {
                callback.SignalError();
            }
        }

        internal BriteMex.Image GetColorBuffer()
        {
            RenderBuffer colorBuffer = mColorBuffer;
            if (colorBuffer != null)
            {
                return colorBuffer.GetImage();
            }
            return null;
        }

        #endregion

        #region Internal stuff

        /// <summary>
        /// Performs final steps to finish rendering.
        /// If rendering was sequenced, finishing rendering is only made
        /// if the render call did not succeed.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool FinishFrame(
            [MarshalAs(UnmanagedType.U1)] bool pSequenced,
            uint pRenderError)
        {
            bool finish;

            // An abort result is negative but is not reported as an error; any other negative
            // HRESULT-style code is, so FinishedRendering gets false for a user abort.
            bool isError =  // negative value, except an abort => is an error code
                (pRenderError != 0x80004004) &&
                (unchecked((int)pRenderError) < 0);

            finish = (pRenderError == 0);

            // A sequenced frame that succeeded keeps the OSPRay process and exporter alive for the
            // next frame; any failure or a non-sequenced render tears everything down here.
            if (!pSequenced || !finish)
            {
                // otherwise finish rendering
                if (Callback != null)
                {
                    Callback.FinishedRendering(isError);
                }
                CleanUpRendering();
            }
            return finish;
        }

        /// <summary>
        /// Cleans members that are initialized during rendering.
        /// </summary>
        private void CleanUpRendering()
        {
            // The exporter reference is cleared before the OSPRay process exits, so GetOSPRay
            // returns null from then on.
            mOSPRayCallback = null;
            mExporter = null;
            mMain.ExitOSPRayProcess();
            mInSequenceRendering = false;

            DeleteDenoisedImageComparison();
        }

        /// <summary>
        /// Requests Volition to cancel the current rendering and restart
        /// with regular callbacks afterwards.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool RequestRestart()
        {
            // Without an exporter no render is running, so settings can change without asking for
            // a restart.
            if (mExporter != null && Callback != null)
            {
                // if we haven't started rendering yet we can just change settings without restart
                return Callback.RequestRestart();
            }
            return true;
        }

        private void RequestImageUpdate()
        {
            // can be called asynchronously even if we are
            // in the middle of rendering, request an update
            // through the mRenderMutex, so rendering pauses
            bool wasRendering = !mRenderMutex.WaitOne(0);
            try
            {
                var renderCallback = mOSPRayCallback;
                if (wasRendering && renderCallback != null)
                {
                    Task.Factory.StartNew(renderCallback.UpdateImageForPreviewImmediate);
                }
                else
                {
                    UpdateImage(true);
                }
            }
            finally
            {
                // The mutex is released only if this call acquired it; a failed WaitOne(0) means
                // the render thread owns it.
                if (!wasRendering)
                {
                    mRenderMutex.ReleaseMutex();
                }
            }
        }

        /// <summary>
        /// Updates the selected render buffers, the bitwise combination in pFlags
        /// determines which render buffers are updated.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool UpdateRenderBuffersFromOSPRay(int pFlags)
        {
            var status = true;
            // Each requested buffer is fetched even if an earlier one failed; the result is false
            // if any fetch failed.
            if ((pFlags & 1) != 0)
            {
                status = UpdateRenderBufferFromOSPRay(FrameBufferChannel.Color) && status;
            }
            if ((pFlags & 4) != 0)
            {
                status = UpdateRenderBufferFromOSPRay(FrameBufferChannel.Albedo) && status;
            }
            if ((pFlags & 2) != 0)
            {
                status = UpdateRenderBufferFromOSPRay(FrameBufferChannel.Normal) && status;
            }
            return status;

        }

        /// <summary>
        /// Performs tone mapping if enabled.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private unsafe bool ApplyToneMapping(float* pColorPtr, ulong pWidth, ulong pHeight)
        {
            // Returns false when tone mapping is off so the caller knows the buffer still holds
            // linear values.
            if (!TMEnabled)
            {
                return false;
            }
            if (TMEnabled)
            {
                switch (TMType)
                {
                    case ToneMappingOperator.tmAces :
                    {
                        Module1.aces(pColorPtr, pWidth, pHeight);
                        break;
                    }
                    case ToneMappingOperator.tmFilmic:
                    {
                        Module1.filmic(pColorPtr, pWidth, pHeight, TMFilmicExposure);
                        break;
                    }
                    case ToneMappingOperator.tmDrago:
                    {
                        Module1.drago(pColorPtr, pWidth, pHeight, 1.0, TMDragoExposure);
                        break;
                    }
                    case ToneMappingOperator.tmReinhard:
                    {
                        Module1.reinhard(pColorPtr, pWidth, pHeight, TMReinhardIntensity, TMReinhardContrast);
                        break;
                    }
                    // An operator without a case leaves the buffer untouched but still reports
                    // tone mapping as applied.
                    default:
                    {
                        break;
                    }
                }
            }
            return true;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        private unsafe bool ApplyBackground(float* pColorPtr, float* pAlbedoPtr, ulong pWidth, ulong pHeight)
        {
            // With a transparent background the color buffer is left as rendered and false tells
            // the caller nothing was applied.
            if (TransparentBackground)
            {
                // transparent background shouldn't use any backdrop image
                return false;
            }
            // it applies a background to the color buffer, color of
            // uncovered pixels only depends on background image
            RenderBuffer backgroundImage = null;
            // The background is resized and read under the lock so a concurrent
            // TransparentBackground change cannot interleave.
            lock(this)
            {
                UpdateBackgroundImage(pWidth, pHeight);
                backgroundImage = mBackgroundImage;
            }
            Module1.apply_background(pColorPtr, pAlbedoPtr, (float*)backgroundImage.Data, pWidth, pHeight);

            return true;
        }

        #endregion

        #region Helper Functions

        private ChoicePropertyValue GetChoicePropValue(PixelFilterType pFilter)
        {
            switch (pFilter)
            {
                case PixelFilterType.Point :
                    // fall through
                case PixelFilterType.Box :
                    // fall through
                case PixelFilterType.Gaussian :
                    // fall through
                case PixelFilterType.Mitchell :
                    // fall through
                case PixelFilterType.Triangle :
                    // Only the five known filters produce a choice value; any other value gives
                    // null.
                    string empty = "";
                    return new ChoicePropertyValue(pFilter.ToString(), pFilter.ToString(), empty, empty, ChoiceValueType.String);
                default :
                    return null;
            }
        }

        private void StoppingConditionToRenderSettings()
        {
            // MaxSamples 0 leaves the sample count unbounded and VarianceThreshold 0 disables the
            // variance stop; Draft (and Preview, the same preset) relies only on 20 samples, the
            // default case on neither, so it never stops on its own.
            switch (mStoppingCondition)
            {
                case QualityStoppingCondition.Preview :
                case QualityStoppingCondition.Draft :
                    mRenderSettings.MaxSamples = 20;
                    mRenderSettings.VarianceThreshold = 0;
                    break;
                case QualityStoppingCondition.Medium :
                    mRenderSettings.MaxSamples = 0;
                    mRenderSettings.VarianceThreshold = 2.0;
                    break;
                case QualityStoppingCondition.High :
                    mRenderSettings.MaxSamples = 0;
                    mRenderSettings.VarianceThreshold = 1.0;
                    break;
                case QualityStoppingCondition.Custom :
                    mRenderSettings.MaxSamples = 0;
                    mRenderSettings.VarianceThreshold = mCustomVarianceThreshold;
                    break;
                default :
                    // Infinite
                    mRenderSettings.MaxSamples = 0;
                    mRenderSettings.VarianceThreshold = 0;
                    break;
            }
        }

        private bool DevMode
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
            [param: MarshalAs(UnmanagedType.U1)]
            set;
        }

        private unsafe void DeleteDenoisedImageComparison()
        {
            DenoisedImageComparison* comparison = denoisedImageComparison;
            if (comparison != null)
            {
                Module1.destruct_denoised_image_comparison(comparison);
                // The comparison object is destroyed and then freed; the pointer is cleared so a
                // second cleanup does nothing.
                Module1.delete(comparison, 32);
                denoisedImageComparison = null;
            }
        }

        #endregion

        private PluginMain mMain;

        private Exporter mExporter;
        /// <summary>
        /// Reference to the object that implements Volition Callback interface.
        /// </summary>
        private OSPRayCallback mOSPRayCallback;
        private Mutex mRenderMutex;
        private Mutex mExportMutex;

        private bool mInSequenceRendering;

        private Mutex mImageUpdateMutex;
        private bool mPendingImageUpdate;
        private int mPendingImageUpdateFlags;

        /// <summary>
        /// Main volition camera.
        /// </summary>
        private Camera mCamera;
        private List<IProperty> mProperties;
        /// <summary>
        /// Backing image buffer of the renderered images.
        /// </summary>
        private byte[] mImageBuffer;
        /// <summary>
        /// Render buffers.
        /// </summary>
        private RenderBuffer mColorBuffer;
        private RenderBuffer mNormalBuffer;
        private RenderBuffer mAlbedoBuffer;
        private RenderBuffer mBackgroundImage;
        private BriteMex.Image mBackgroundImageSrc;

        // shared rendersettings
        private QualityStoppingCondition mStoppingCondition;
        private double mCustomVarianceThreshold;
        private bool mDenoisingEnabled;
        private bool mDenoisingAbortEnabled;

        // none shared renersettings (plugin specific)
        private bool mOverridePerspWithArchitect;
        private bool mTransparentBackground;
        private bool mAdvancedReflections;
        private bool mHdriLightEnabled;
        private bool mPolylineRenderingEnabled;
        private double mPolylineWidthFactor;

        // not specific to a single update:
        private bool mTMEnabled;
        private ToneMappingOperator mTMType;
        private double mTMFilmicExposure;
        private double mTMDragoExposure;
        private double mTMReinhardIntensity;
        private double mTMReinhardContrast;

        private RenderSettings mRenderSettings;

        private int mLightSources;
        private unsafe DenoisedImageComparison* denoisedImageComparison;
    }

    /// <summary>
    /// Runs mesh optimization on a worker thread; CurrentProgress and DoAbort are volatile so
    /// another thread can poll progress and request a stop.
    /// </summary>
    internal class OptimizeMeshWorker
    {
        public volatile int CurrentProgress;
        public volatile bool DoAbort;
        private MeshOptimizer mOptimizer;
        private List<MeshData> mData;
        public OptimizeMeshWorker(List<MeshData> pData)
        {
            mOptimizer = new MeshOptimizer();
            mData = pData;
            CurrentProgress = 0;
            DoAbort = false;
        }

        public void DoOptimize()
        {
            var i = 0;
            foreach (var d in mData)
            {
                // Abort is checked between meshes, so a mesh already being optimized is finished
                // first.
                if (DoAbort)
                {
                    break;
                }
                bool doOptimize = false;
                // The DoOptimize flag is claimed under the mesh's lock, so each request is
                // optimized once even if several workers share the list.
                lock (d)
                {
                    if (d.DoOptimize)
                    {
                        doOptimize = true;
                        d.DoOptimize = false;
                    }
                }
                if (doOptimize)
                {
                    d.IndexedMesh = mOptimizer.GetOptimizedMesh(d.RawMesh);
                }
                i++;
                // Progress counts meshes visited, skipped ones included, and only ever increases.
                if (CurrentProgress < i)
                {
                    CurrentProgress = i;
                }
            }
        }
    }
}
