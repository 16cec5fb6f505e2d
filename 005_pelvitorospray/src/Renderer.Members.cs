/*
 * Drives an OSPRay render process through a proxy and turns its output into images for the host.
 * InitFrame exports the scene once, under mExportMutex, then sends the camera, frame size and
 * settings and starts rendering. UpdateRenderBufferFromOSPRay then copies each framebuffer channel
 * from the file the process names into a render buffer; once a color buffer has arrived,
 * UpdateImage builds the float RGBA image from a copy of it and hands it to the callback. The
 * settings are offered as property descriptors, applied through SetPropertyValue, and written to
 * and read from JSON keyed by the same property keys.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Web.Script.Serialization;

using BriteMex;

namespace pelvitor.ospray
{
    public partial class Renderer
    {
        /// <summary>
        /// True once a color buffer came from OSPRay, so UpdateImage has something to work on.
        /// </summary>
        private bool mHasColorBuffer;

        /// <summary>
        /// Allocates the three mutexes and the four render buffers before anything can use them.
        /// Color and background hold four floats per pixel (RGBA128F); albedo and normal hold three
        /// (RGB96F). ResetSettings runs last, once the buffers exist.
        /// </summary>
        public Renderer(PluginMain pMain)
        {
            mMain = pMain;
            mRenderMutex = new Mutex();
            mExportMutex = new Mutex();
            mImageUpdateMutex = new Mutex();
            mCamera = new BriteMex.Camera();
            mProperties = new List<IProperty>();
            mColorBuffer = new RenderBuffer(BriteMex.PixelFormat.RGBA128F);
            mAlbedoBuffer = new RenderBuffer(BriteMex.PixelFormat.RGB96F);
            mNormalBuffer = new RenderBuffer(BriteMex.PixelFormat.RGB96F);
            mBackgroundImage = new RenderBuffer(BriteMex.PixelFormat.RGBA128F);
            ResetSettings();
        }

        #region Frame

        /// <summary>
        /// Prepares a frame: starts the render process and exports the scene unless a sequenced
        /// rendering kept them, then sends camera, frame size and settings and starts rendering.
        /// Returns 0 or an HRESULT-style error code.
        /// </summary>
        private uint InitFrame(int pWidth, int pHeight, [MarshalAs(UnmanagedType.U1)] bool pSequenced)
        {
            // The requested size is kept in ImageWidth/ImageHeight, which RenderInView.UpdateFrame
            // checks against the framebuffer it receives.
            ImageWidth = pWidth;
            ImageHeight = pHeight;
            mInSequenceRendering = pSequenced;
            // One callback object is created and then reused for every later frame, so calls from
            // the render process keep reaching this renderer.
            if (mOSPRayCallback == null)
            {
                mOSPRayCallback = new OSPRayCallback(this);
            }

            // The process and the scene export are set up only while no exporter exists. When
            // CreateProcessAndExporter returns null, mExporter stays null, so the next InitFrame
            // tries again.
            if (mExporter == null)
            {
                // Held for the whole export. The early returns inside the try still reach the
                // finally block, so the mutex is always released.
                mExportMutex.WaitOne();
                try
                {
                    Exporter exporter = mMain.CreateProcessAndExporter(mOSPRayCallback);
                    if (exporter == null)
                    {
                        // 0x80004005 is the HRESULT E_FAIL, the code this method returns for every
                        // failure it detects itself.
                        return 0x80004005;
                    }
                    // The export options are filled from the current settings before
                    // ExportForRendering, so reflections, HDRI lighting and line rendering take
                    // effect in this export.
                    ExportOptions options = exporter.GetExportOptions();
                    options.AdvancedReflections = AdvancedReflections;
                    options.HdriLightEnabled = HdriLightEnabled;
                    options.LineRenderingEnabled = PolylineRenderingEnabled;
                    options.LineWidthFactor = PolylineWidthFactor;
                    options.UseFixedLineColor = PolylineFixedColorEnabled;
                    options.FixedLineColor = PolylineFixedColor;
                    mExporter = exporter;

                    // Any nonzero result from the export is returned unchanged to the caller, and
                    // the ambient light is then not updated.
                    uint result = exporter.ExportForRendering();
                    if (result != 0)
                    {
                        return result;
                    }
                    exporter.UpdateAmbientLight();
                }
                catch (Exception e)
                {
                    // An exception thrown by process start or export is logged with its full text
                    // and reported as E_FAIL, not rethrown.
                    LogError("failed to export the scene", e.ToString());
                    return 0x80004005;
                }
                finally
                {
                    mExportMutex.ReleaseMutex();
                }
            }

            try
            {
                if (Callback != null)
                {
                    // progress goes out in steps of 1/100000 (RenderProgressUpdater)
                    Callback.StartRenderTask(100000, 0, 1);
                }
                // The camera is sent on every frame, even when the export was skipped, so camera
                // moves between frames reach OSPRay.
                mExporter.ExportCamera(Camera, OverridePerspWithArchitect);
                IOSPRay ospray = GetOSPRay();
                // The frame size and the settings are sent before StartRendering, so the pass that
                // starts already uses them. Any exception from these calls is logged and becomes
                // E_FAIL.
                ospray.SetFrameSize(pWidth, pHeight);
                AdaptSettings();
                ospray.StartRendering();
            }
            catch (Exception e)
            {
                LogError("failed to start rendering", e.ToString());
                return 0x80004005;
            }
            return 0;
        }

        /// <summary>
        /// Sends the render settings, with the current count of light sources, to OSPRay when a
        /// render process runs.
        /// </summary>
        private void AdaptSettings()
        {
            // Also called from SetPropertyValue while no process runs; the null check makes that a
            // no-op, and InitFrame sends the settings later.
            IOSPRay ospray = GetOSPRay();
            if (ospray == null)
            {
                return;
            }
            RenderSettings settings = GetRenderSettings();
            Exporter exporter = mExporter;
            if (exporter != null)
            {
                // The light count is taken again on each call and stored in mLightSources. Without
                // an exporter, the settings go out with whatever LightSources value they already
                // hold.
                mLightSources = exporter.CountLightSources();
                settings.LightSources = mLightSources;
            }
            ospray.SetRenderSettings(settings);
        }

        /// <summary>
        /// Fetches one frame buffer from OSPRay into its render buffer. The process hands the
        /// pixels over in the file named by the returned ImageBuffer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private unsafe bool UpdateRenderBufferFromOSPRay(FrameBufferChannel pChannel)
        {
            IOSPRay ospray = GetOSPRay();
            if (ospray == null)
            {
                return false;
            }
            // A null buffer or an empty file name means there is nothing to fetch. The method
            // returns false and leaves every render buffer as it was.
            ImageBuffer buffer = ospray.GetFrameBuffer(pChannel);
            if (buffer == null || string.IsNullOrEmpty(buffer.Name))
            {
                return false;
            }
            RenderBuffer target;
            // Albedo and Normal each have their own buffer. Every other channel value falls to the
            // color buffer.
            switch (pChannel)
            {
                case FrameBufferChannel.Albedo:
                    target = mAlbedoBuffer;
                    break;
                case FrameBufferChannel.Normal:
                    target = mNormalBuffer;
                    break;
                default:
                    target = mColorBuffer;
                    break;
            }
            // The pixels are copied as raw bytes, so the process must deliver exactly the target's
            // format: RGBA128F for color, RGB96F for albedo and normal. Any other format is
            // refused.
            if (buffer.Format != target.GetImage().Format)
            {
                return false;
            }
            byte[] pixels = File.ReadAllBytes(buffer.Name);
            ulong size = Module1.GetImageByteSize((int)buffer.Width, (int)buffer.Height, buffer.Format);
            // A file shorter than the size computed for width, height and format is refused before
            // the buffer is resized, so the buffer keeps its old size and contents.
            if ((ulong)pixels.Length < size)
            {
                return false;
            }
            // The buffer takes the new size before the copy, so Data has room for the bytes copied
            // into it.
            target.UpdateSize(buffer.Width, buffer.Height);
            Marshal.Copy(pixels, 0, (IntPtr)target.Data, (int)size);
            if (pChannel == FrameBufferChannel.Color)
            {
                // Only a color buffer sets this flag. UpdateImage does nothing until it is set.
                mHasColorBuffer = true;
            }
            return true;
        }

        /// <summary>
        /// Builds the final image from the render buffers: denoising and tone mapping when asked
        /// for (each only if enabled), then the background. The result, float RGBA, goes to
        /// mImageBuffer and to the callback.
        /// </summary>
        private unsafe void UpdateImage([MarshalAs(UnmanagedType.U1)] bool pDenoiseAndToneMap)
        {
            RenderBuffer color = mColorBuffer;
            if (!mHasColorBuffer || color == null)
            {
                return;
            }
            // count is the number of floats: four per pixel. For 800 by 600 that is 1,920,000
            // floats, or 7,680,000 bytes in the byte array built below.
            ulong width = color.Width;
            ulong height = color.Height;
            int count = (int)(width * height * 4);
            float[] pixels = new float[count];
            // Works on a managed copy of the color buffer, so denoising, tone mapping and
            // background never change the render buffer. A later rebuild, for example after a
            // tone-mapping change, starts again from the same unprocessed pixels.
            Marshal.Copy((IntPtr)color.Data, pixels, 0, count);

            // Albedo and normal count only when both match the color size. Otherwise denoising is
            // skipped and the background step gets a null albedo.
            bool auxiliaryBuffers = mAlbedoBuffer.Width == width && mAlbedoBuffer.Height == height &&
                mNormalBuffer.Width == width && mNormalBuffer.Height == height;
            // The array is pinned so the pointer stays valid while the native denoiser and the
            // other steps write into it.
            fixed (float* colorPtr = pixels)
            {
                float* albedoPtr = auxiliaryBuffers ? (float*)mAlbedoBuffer.Data : null;
                // Denoising needs three things at once: the caller's flag, DenoisingEnabled, and
                // auxiliary buffers of the right size.
                if (pDenoiseAndToneMap && DenoisingEnabled && auxiliaryBuffers)
                {
                    Module1.DenoisePixels(colorPtr, albedoPtr, (float*)mNormalBuffer.Data, width, height);
                }
                // Tone mapping follows only the caller's flag; this method checks no tone-mapping
                // setting itself.
                if (pDenoiseAndToneMap)
                {
                    ApplyToneMapping(colorPtr, width, height);
                }
                // The background is applied last, after denoising and tone mapping, whatever the
                // flag.
                ApplyBackground(colorPtr, albedoPtr, width, height);
            }

            // The pixels are turned into bytes, 16 per pixel. mImageBuffer holds this last image,
            // which SaveImage later writes out.
            byte[] image = new byte[count * sizeof(float)];
            Buffer.BlockCopy(pixels, 0, image, 0, image.Length);
            mImageBuffer = image;

            // Callback is read once into a local, so the check and both calls use the same object
            // even if another thread sets Callback meanwhile.
            IRenderCallback callback = Callback;
            if (callback != null)
            {
                // SetFramebuffer comes before UpdateFrame because UpdateFrame reads the buffer
                // that SetFramebuffer stored.
                callback.SetFramebuffer(image, (int)width, (int)height, BriteMex.PixelFormat.RGBA128F);
                callback.UpdateFrame();
            }
        }

        /// <summary>
        /// Fills mBackgroundImage in the given size: the ambient (HDRI) image of the document
        /// when HDRI lighting is on and the document has one, otherwise white.
        /// </summary>
        private unsafe void UpdateBackgroundImage(ulong pWidth, ulong pHeight)
        {
            BriteMex.Image source = null;
            if (HdriLightEnabled)
            {
                // With HDRI lighting off, the source stays null and the background becomes plain
                // white.
                source = mMain.Document.Lights.AmbientImage;
            }
            // Nothing is repainted when the size is unchanged and the source is the same object,
            // compared by reference, as the last time.
            bool resized = mBackgroundImage.UpdateSize((uint)pWidth, (uint)pHeight);
            if (!resized && source == mBackgroundImageSrc)
            {
                return;
            }
            mBackgroundImageSrc = source;

            float* target = (float*)mBackgroundImage.Data;
            byte[] data = source != null ? source.GetData() : null;
            // channels starts as bytes per pixel. Float formats divide it by 4 to get channels:
            // RGB96F gives 96/8 = 12 bytes, then 3 channels. An 8-bit RGBA32 image keeps 32/8 = 4.
            int channels = source != null ? source.BitsPerPixel / 8 : 0;
            bool isFloat = source != null && (source.Format == BriteMex.PixelFormat.RGB96F || source.Format == BriteMex.PixelFormat.RGBA128F);
            if (isFloat)
            {
                channels /= 4;
            }
            for (ulong y = 0; y < pHeight; y++)
            {
                for (ulong x = 0; x < pWidth; x++)
                {
                    float* pixel = target + (y * pWidth + x) * 4;
                    // Every pixel starts as opaque white. Only the first three channels are
                    // overwritten below, so alpha stays 1.
                    pixel[0] = pixel[1] = pixel[2] = pixel[3] = 1.0f;
                    if (data == null || channels == 0 || source.Width <= 0 || source.Height <= 0)
                    {
                        continue;
                    }
                    // nearest source pixel
                    int sx = (int)(x * (ulong)source.Width / pWidth);
                    // Integer scaling: with a target 800 wide and a source 2000 wide, x = 400
                    // gives sx = 400 * 2000 / 800 = 1000.
                    int sy = (int)(y * (ulong)source.Height / pHeight);
                    // index counts channels, not bytes. Float sources multiply it by 4 when
                    // reading; byte sources use it directly.
                    int index = (sy * source.Width + sx) * channels;
                    for (int c = 0; c < 3; c++)
                    {
                        // A source with fewer than three channels repeats its first channel in R,
                        // G and B, giving gray.
                        int ch = channels >= 3 ? c : 0;
                        pixel[c] = isFloat ? BitConverter.ToSingle(data, (index + ch) * 4) : data[index + ch] / 255.0f;
                    }
                }
            }
        }

        #endregion

        #region Properties

        public override ReadOnlyCollection<IPropertyDescriptor> GetProperties()
        {
            // The keys here must match those in SetPropertyValue, GetPropertyValue and
            // sSettingKeys exactly, or a setting shows in the UI but is never applied or saved.
            List<IPropertyDescriptor> result = new List<IPropertyDescriptor>();

            PropertyDescriptor basic = new PropertyDescriptor("ospray:Basic", PropertyType.Group, "Basic", "Basic render settings");
            PropertyDescriptor quality = new PropertyDescriptor("ospray:Basic:StoppingCondition", PropertyType.Choice, "Quality", "When the rendering stops");
            foreach (QualityStoppingCondition condition in Enum.GetValues(typeof(QualityStoppingCondition)))
            {
                // Enum.GetValues yields only defined values, so GetChoicePropValue's null branch
                // is not reached from here.
                quality.AddChoiceValue(GetChoicePropValue(condition));
            }
            basic.AddSubProperty(quality);
            basic.AddSubProperty(new PropertyDescriptor("ospray:CustomVarianceThreshold", PropertyType.Double, "Variance threshold", "Remaining noise at which a custom quality stops"));
            basic.AddSubProperty(new PropertyDescriptor("ospray:Basic:RayDepth", PropertyType.Int, "Ray depth", "Maximum number of bounces of a path"));
            PropertyDescriptor filter = new PropertyDescriptor("ospray:Basic:PixelFilter", PropertyType.Choice, "Pixel filter", "Filter of the samples of a pixel");
            foreach (PixelFilterType type in Enum.GetValues(typeof(PixelFilterType)))
            {
                filter.AddChoiceValue(GetChoicePropValue(type));
            }
            basic.AddSubProperty(filter);
            // There are two entries labelled "Light samples", an integer and a choice. Both go
            // through SetLightSamples into the same setting.
            basic.AddSubProperty(new PropertyDescriptor("ospray:Basic:LightSamples", PropertyType.Int, "Light samples", "Light samples per pixel and pass"));
            PropertyDescriptor fractions = new PropertyDescriptor("ospray:Basic:LightSamplesInFractions", PropertyType.Choice, "Light samples", "Light samples per pixel and pass");
            foreach (LightSamplesByFraction fraction in Enum.GetValues(typeof(LightSamplesByFraction)))
            {
                fractions.AddChoiceValue(GetChoicePropValue(fraction));
            }
            basic.AddSubProperty(fractions);
            result.Add(basic);

            PropertyDescriptor output = new PropertyDescriptor("ospray:Output", PropertyType.Group, "Output", "Image output");
            output.AddSubProperty(new PropertyDescriptor("ospray:Output:Denoising", PropertyType.Bool, "Denoising", "Denoise the image"));
            output.AddSubProperty(new PropertyDescriptor("ospray:Output:DenoisingAbort", PropertyType.Bool, "Stop when denoised", "Stop when the denoised image no longer changes"));
            output.AddSubProperty(new PropertyDescriptor("ospray:Output:Transparent", PropertyType.Bool, "Transparent background", "Keep the background transparent"));
            output.AddSubProperty(new PropertyDescriptor("ospray:Output:HDR", PropertyType.Bool, "HDR", "Output without tone mapping"));
            result.Add(output);

            PropertyDescriptor toneMapping = new PropertyDescriptor("ospray:TM", PropertyType.Group, "Tone mapping", "Tone mapping");
            PropertyDescriptor method = new PropertyDescriptor("ospray:TM:Method", PropertyType.Choice, "Method", "Tone mapping operator");
            foreach (ToneMappingOperator op in Enum.GetValues(typeof(ToneMappingOperator)))
            {
                method.AddChoiceValue(GetChoicePropValue(op));
            }
            toneMapping.AddSubProperty(method);
            toneMapping.AddSubProperty(new PropertyDescriptor("ospray:TM:FilmicExposure", PropertyType.Double, "Exposure", "Exposure of the filmic operator"));
            toneMapping.AddSubProperty(new PropertyDescriptor("ospray:TM:DragoExposure", PropertyType.Double, "Exposure", "Exposure of the Drago operator"));
            toneMapping.AddSubProperty(new PropertyDescriptor("ospray:TM:ReinhardIntensity", PropertyType.Double, "Intensity", "Intensity of the Reinhard operator"));
            toneMapping.AddSubProperty(new PropertyDescriptor("ospray:TM:ReinhardContrast", PropertyType.Double, "Contrast", "Contrast of the Reinhard operator, 0 to 100"));
            result.Add(toneMapping);

            PropertyDescriptor advanced = new PropertyDescriptor("ospray:Adv", PropertyType.Group, "Advanced", "Advanced render settings");
            advanced.AddSubProperty(new PropertyDescriptor("ospray:Adv:MaxContribution", PropertyType.Double, "Maximum contribution", "Clamps the contribution of a single sample"));
            result.Add(advanced);

            PropertyDescriptor special = new PropertyDescriptor("ospray:Special", PropertyType.Group, "Special", "Special render settings");
            special.AddSubProperty(new PropertyDescriptor("ospray:Special:ArchitecturalCamera", PropertyType.Bool, "Architectural camera", "Keep vertical lines vertical"));
            special.AddSubProperty(new PropertyDescriptor("ospray:Special:ShadowPlane", PropertyType.Bool, "Shadow plane", "A ground plane that catches shadows"));
            special.AddSubProperty(new PropertyDescriptor("ospray:Special:AdvancedReflections", PropertyType.Bool, "Advanced reflections", "Physically based materials"));
            special.AddSubProperty(new PropertyDescriptor("ospray:Special:HdriLightEnabled", PropertyType.Bool, "HDRI light", "Light the scene from the ambient image"));
            special.AddSubProperty(new PropertyDescriptor("ospray:Special:LinesEnabled", PropertyType.Bool, "Lines", "Render lines"));
            special.AddSubProperty(new PropertyDescriptor("ospray:Special:LinesWidthFactor", PropertyType.Double, "Line width", "Width factor of rendered lines"));
            special.AddSubProperty(new PropertyDescriptor("ospray:Special:LinesFixedColorEnable", PropertyType.Bool, "Fixed line color", "Render all lines in one color"));
            special.AddSubProperty(new PropertyDescriptor("ospray:Special:LinesFixedColor", PropertyType.Color, "Line color", "Color of all lines"));
            result.Add(special);

            return result.AsReadOnly();
        }

        public override void SetPropertyValue(string pKey, PropertyValue pValue)
        {
            // A null key or value is ignored. A value of the wrong kind makes its cast below null,
            // and that case does nothing.
            if (pKey == null || pValue == null)
            {
                return;
            }
            BoolPropertyValue boolValue = pValue as BoolPropertyValue;
            DoublePropertyValue doubleValue = pValue as DoublePropertyValue;
            IntPropertyValue intValue = pValue as IntPropertyValue;
            ChoicePropertyValue choiceValue = pValue as ChoicePropertyValue;
            ColorPropertyValue colorValue = pValue as ColorPropertyValue;

            switch (pKey)
            {
                case "ospray:Basic:StoppingCondition":
                    QualityStoppingCondition condition;
                    // The choice's Key is parsed back into the enum; it is the enum name that
                    // GetChoicePropValue used as key.
                    if (choiceValue != null && Enum.TryParse(choiceValue.Key, out condition))
                        StoppingCondition = condition;
                    break;
                case "ospray:CustomVarianceThreshold":
                    // Only a changed value is applied, and only when RequestRestart returns true.
                    // The threshold is then turned into render settings and sent.
                    if (doubleValue != null && doubleValue.Value != mCustomVarianceThreshold && RequestRestart())
                    {
                        mCustomVarianceThreshold = doubleValue.Value;
                        StoppingConditionToRenderSettings();
                        AdaptSettings();
                    }
                    break;
                case "ospray:Output:Denoising":
                    if (boolValue != null) DenoisingEnabled = boolValue.Value;
                    break;
                case "ospray:Output:DenoisingAbort":
                    if (boolValue != null) DenoisingAbortEnabled = boolValue.Value;
                    break;
                case "ospray:Output:Transparent":
                    if (boolValue != null) TransparentBackground = boolValue.Value;
                    break;
                case "ospray:Output:HDR":
                    // The property says HDR output, so it is inverted: HDR on means tone mapping
                    // off.
                    if (boolValue != null) TMEnabled = !boolValue.Value;
                    break;
                case "ospray:Basic:RayDepth":
                    if (intValue != null) PathtracingDepth = intValue.Value;
                    break;
                case "ospray:Basic:PixelFilter":
                    PixelFilterType filter;
                    if (choiceValue != null && Enum.TryParse(choiceValue.Key, out filter))
                        PixelFilter = filter;
                    break;
                case "ospray:Basic:LightSamples":
                    if (intValue != null) SetLightSamples(intValue.Value);
                    break;
                case "ospray:Basic:LightSamplesInFractions":
                    LightSamplesByFraction fraction;
                    if (choiceValue != null && Enum.TryParse(choiceValue.Key, out fraction))
                        SetLightSamples((int)fraction);
                    break;
                case "ospray:Adv:MaxContribution":
                    // Handled like the variance threshold: no change, or a refused restart, keeps
                    // the old value and sends nothing.
                    if (doubleValue != null && doubleValue.Value != mRenderSettings.MaxContribution && RequestRestart())
                    {
                        mRenderSettings.MaxContribution = doubleValue.Value;
                        AdaptSettings();
                    }
                    break;
                case "ospray:TM:Method":
                    ToneMappingOperator op;
                    if (choiceValue != null && Enum.TryParse(choiceValue.Key, out op))
                        TMType = op;
                    break;
                case "ospray:TM:FilmicExposure":
                    if (doubleValue != null) SetToneMappingValue(ref mTMFilmicExposure, doubleValue.Value);
                    break;
                case "ospray:TM:DragoExposure":
                    if (doubleValue != null) SetToneMappingValue(ref mTMDragoExposure, doubleValue.Value);
                    break;
                case "ospray:TM:ReinhardIntensity":
                    if (doubleValue != null) SetToneMappingValue(ref mTMReinhardIntensity, doubleValue.Value);
                    break;
                case "ospray:TM:ReinhardContrast":
                    if (doubleValue != null)
                    {
                        // the inverse of GetPropertyValue: slider 0..100 (left = low contrast)
                        // to contrast 1.00..0.01
                        double slider = Math.Max(0.0, Math.Min(100.0, doubleValue.Value));
                        // For example, slider 0 gives 0.01 + 1.0 * 0.99 = 1.00, slider 50 gives
                        // 0.505 and slider 100 gives 0.01. Values outside 0..100 are clamped
                        // first.
                        SetToneMappingValue(ref mTMReinhardContrast, 0.01 + (1.0 - slider / 100.0) * (1.00 - 0.01));
                    }
                    break;
                case "ospray:Special:ArchitecturalCamera":
                    if (boolValue != null) OverridePerspWithArchitect = boolValue.Value;
                    break;
                case "ospray:Special:ShadowPlane":
                    if (boolValue != null) ShadowPlane = boolValue.Value;
                    break;
                case "ospray:Special:AdvancedReflections":
                    if (boolValue != null) AdvancedReflections = boolValue.Value;
                    break;
                case "ospray:Special:HdriLightEnabled":
                    if (boolValue != null) HdriLightEnabled = boolValue.Value;
                    break;
                case "ospray:Special:LinesEnabled":
                    if (boolValue != null) PolylineRenderingEnabled = boolValue.Value;
                    break;
                case "ospray:Special:LinesWidthFactor":
                    if (doubleValue != null) mPolylineWidthFactor = doubleValue.Value;
                    break;
                case "ospray:Special:LinesFixedColorEnable":
                    if (boolValue != null) PolylineFixedColorEnabled = boolValue.Value;
                    break;
                case "ospray:Special:LinesFixedColor":
                    if (colorValue != null) PolylineFixedColor = colorValue.Value;
                    break;
            }
        }

        /// <summary>
        /// Reads settings written by WriteSettings: a JSON object with the property keys as
        /// names. Unknown names and values of the wrong kind are skipped.
        /// </summary>
        public override void ReadSettings(string pJson)
        {
            // A null or empty string leaves every setting unchanged.
            if (string.IsNullOrEmpty(pJson))
            {
                return;
            }
            // A JSON top level that is not an object, such as an array, makes the cast yield null,
            // and nothing is read.
            Dictionary<string, object> values = new JavaScriptSerializer().DeserializeObject(pJson) as Dictionary<string, object>;
            if (values == null)
            {
                return;
            }
            foreach (KeyValuePair<string, object> entry in values)
            {
                // The current value's kind decides how the JSON value is converted. Each accepted
                // entry goes through SetPropertyValue, so its restart and update rules still
                // apply.
                PropertyValue current = GetPropertyValue(entry.Key);
                PropertyValue value = null;
                try
                {
                    // Numbers may arrive as int, long or decimal, so they are converted with the
                    // invariant culture. Strings and bools are never accepted as numbers.
                    if (current is BoolPropertyValue && entry.Value is bool)
                        value = new BoolPropertyValue((bool)entry.Value);
                    else if (current is IntPropertyValue && entry.Value != null && !(entry.Value is string) && !(entry.Value is bool))
                        value = new IntPropertyValue(Convert.ToInt32(entry.Value, System.Globalization.CultureInfo.InvariantCulture));
                    else if (current is DoublePropertyValue && entry.Value != null && !(entry.Value is string) && !(entry.Value is bool))
                        value = new DoublePropertyValue(Convert.ToDouble(entry.Value, System.Globalization.CultureInfo.InvariantCulture));
                    else if (current is ColorPropertyValue && entry.Value is string)
                        value = new ColorPropertyValue(System.Drawing.ColorTranslator.FromHtml((string)entry.Value));
                    else if (entry.Value is string)
                        value = new ChoicePropertyValue((string)entry.Value);
                }
                catch (Exception)
                {
                    // A failed conversion, such as an out-of-range number or a color string
                    // FromHtml cannot read, skips only that entry.
                    value = null;
                }
                if (value != null)
                {
                    // Any leftover string becomes a choice value. A key that SetPropertyValue does
                    // not know is ignored there.
                    SetPropertyValue(entry.Key, value);
                }
            }
        }

        /// <summary>
        /// Writes the 24 settings as a JSON object: property key to value (bool, number, the key
        /// of a choice, or a color as #RRGGBB).
        /// </summary>
        public override string WriteSettings()
        {
            // Each key's current value is written in the JSON form that ReadSettings accepts back
            // for that kind.
            Dictionary<string, object> values = new Dictionary<string, object>();
            foreach (string key in sSettingKeys)
            {
                PropertyValue value = GetPropertyValue(key);
                if (value is BoolPropertyValue)
                    values[key] = ((BoolPropertyValue)value).Value;
                else if (value is IntPropertyValue)
                    values[key] = ((IntPropertyValue)value).Value;
                else if (value is DoublePropertyValue)
                    values[key] = ((DoublePropertyValue)value).Value;
                else if (value is ChoicePropertyValue)
                    values[key] = ((ChoicePropertyValue)value).Key;
                else if (value is ColorPropertyValue)
                    values[key] = System.Drawing.ColorTranslator.ToHtml(System.Drawing.Color.FromArgb(((ColorPropertyValue)value).Value.ToArgb()));
            }
            // Both light-sample keys are written, so reading the result back calls SetLightSamples
            // twice.
            return new JavaScriptSerializer().Serialize(values);
        }

        /// <summary>
        /// The order of these keys sets the order of the names in the written JSON.
        /// </summary>
        private static readonly string[] sSettingKeys =
        {
            "ospray:Basic:StoppingCondition", "ospray:CustomVarianceThreshold",
            "ospray:Output:Denoising", "ospray:Output:DenoisingAbort", "ospray:Output:Transparent", "ospray:Output:HDR",
            "ospray:Basic:RayDepth", "ospray:Basic:PixelFilter", "ospray:Basic:LightSamples", "ospray:Basic:LightSamplesInFractions",
            "ospray:Adv:MaxContribution",
            "ospray:TM:Method", "ospray:TM:FilmicExposure", "ospray:TM:DragoExposure", "ospray:TM:ReinhardIntensity", "ospray:TM:ReinhardContrast",
            "ospray:Special:ArchitecturalCamera", "ospray:Special:ShadowPlane", "ospray:Special:AdvancedReflections", "ospray:Special:HdriLightEnabled",
            "ospray:Special:LinesEnabled", "ospray:Special:LinesWidthFactor", "ospray:Special:LinesFixedColorEnable", "ospray:Special:LinesFixedColor"
        };

        private void SetLightSamples(int pSamples)
        {
            // Negative counts and unchanged counts are ignored. A new count is stored and sent
            // only when RequestRestart allows it.
            if (pSamples >= 0 && pSamples != mRenderSettings.LightSamples && RequestRestart())
            {
                mRenderSettings.LightSamples = pSamples;
                AdaptSettings();
            }
        }

        /// <summary>
        /// Tone mapping runs on the plug-in side, so a change only rebuilds the image.
        /// </summary>
        private void SetToneMappingValue(ref double pField, double pValue)
        {
            // An equal value does nothing. A different one is stored through the ref and triggers
            // only an image rebuild, not a restart.
            if (pValue != pField)
            {
                pField = pValue;
                RequestImageUpdate();
            }
        }

        private ChoicePropertyValue GetChoicePropValue(QualityStoppingCondition pCondition)
        {
            // An undefined value gets null instead of a choice.
            if (!Enum.IsDefined(typeof(QualityStoppingCondition), pCondition))
            {
                return null;
            }
            return new ChoicePropertyValue(pCondition.ToString(), pCondition.ToString(), "", "", ChoiceValueType.String);
        }

        private ChoicePropertyValue GetChoicePropValue(LightSamplesByFraction pFraction)
        {
            if (!Enum.IsDefined(typeof(LightSamplesByFraction), pFraction))
            {
                return null;
            }
            // The display text is "Minimal" for lsMinimal and otherwise the numeric value with "
            // %". The key stays the enum name, which SetPropertyValue parses back.
            string text = pFraction == LightSamplesByFraction.lsMinimal ? "Minimal" : ((int)pFraction + " %");
            return new ChoicePropertyValue(pFraction.ToString(), text, "", "", ChoiceValueType.String);
        }

        private ChoicePropertyValue GetChoicePropValue(ToneMappingOperator pOperator)
        {
            if (!Enum.IsDefined(typeof(ToneMappingOperator), pOperator))
            {
                return null;
            }
            // The display text drops the first two characters of the enum name. The key keeps the
            // full name so Enum.TryParse in SetPropertyValue accepts it.
            return new ChoicePropertyValue(pOperator.ToString(), pOperator.ToString().Substring(2), "", "", ChoiceValueType.String);
        }

        #endregion
    }
}
