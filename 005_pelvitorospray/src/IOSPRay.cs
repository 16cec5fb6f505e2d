/*
 * The render contract between the plug-in and the separate OSPRay render process: the duplex WCF
 * service IOSPRay, its callback IOSPRayCallback, the enums and the [DataContract] DTOs that cross
 * the process boundary. The render process compiles this same file.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;

using PixelFormat = BriteMex.PixelFormat;

namespace pelvitor.ospray
{
    /// <summary>
    /// Quality presets; each maps to a samples limit and a variance threshold
    /// (StoppingConditionToRenderSettings). Unlimited renders until stopped.
    /// </summary>
    public enum QualityStoppingCondition
    {
        Unlimited,
        Preview,
        Draft,
        Medium,
        High,
        Custom
    }

    public enum ToneMappingOperator
    {
        tmFilmic,
        tmAces,
        tmDrago,
        tmReinhard
    }

    public enum PixelFilterType
    {
        Point,
        Box,
        Gaussian,
        Mitchell,
        Triangle
    }

    /// <summary>
    /// Light samples per pixel as a choice; the numbers are the sample counts they stand for.
    /// </summary>
    public enum LightSamplesByFraction
    {
        lsMinimal = 0,
        ls10p = 10,
        ls25p = 25,
        ls75p = 75,
        ls100p = 100
    }

    public enum FrameBufferChannel
    {
        Color,
        Albedo,
        Normal
    }

    public enum MaterialType
    {
        Default,
        Common,
        Glass,
        Metal,
        Illuminant
    }

    public enum LightType
    {
        Point,
        Spot,
        Directional,
        Area,
        Ambient,
        HDRI
    }

    [DataContract]
    public struct Vector3f
    {
        [DataMember]
        public float x;
        [DataMember]
        public float y;
        [DataMember]
        public float z;

        public Vector3f(float px, float py, float pz)
        {
            x = px;
            y = py;
            z = pz;
        }
    }

    [DataContract]
    public class TextureTransform
    {
        [DataMember]
        public Vector2f Scale;
        [DataMember]
        public Vector2f Offset;
        [DataMember]
        public float Rotation;
    }

    [DataContract]
    public class ImageBuffer
    {
        [DataMember]
        public uint Width;
        [DataMember]
        public uint Height;
        [DataMember]
        public PixelFormat Format;
        [DataMember]
        public string Name;
        [DataMember]
        public uint SizeInBytes;
    }

    [DataContract]
    public class Material
    {
        [DataMember]
        public MaterialType Type;
        [DataMember]
        public Vector3f BaseColor;
        [DataMember]
        public long BaseColorTexture;
        [DataMember]
        public TextureTransform BaseTextureTransform;
        [DataMember]
        public float Metallic;
        [DataMember]
        public long MetallicTexture;
        [DataMember]
        public float Roughness;
        [DataMember]
        public long RoughnessTexture;
        [DataMember]
        public Vector3f EmissiveColor;
        [DataMember]
        public float Luminance;
        [DataMember]
        public long NormalTexture;
        [DataMember]
        public TextureTransform NormalTextureTransform;
        [DataMember]
        public long OpacityTexture;
        [DataMember]
        public long TransmissionTexture;
        [DataMember]
        public float Transparency;
        [DataMember]
        public float RefractiveIndex;
        [DataMember]
        public bool UseThinGlass;

        [DataMember]
        public bool AdvancedReflections;
    }

    [DataContract]
    public class Light
    {
        [DataMember]
        public LightType Type;
        [DataMember]
        public Vector3f Color;

        [DataMember]
        public Vector3f Position;
        [DataMember]
        public Vector3f Direction;

        [DataMember]
        public Vector3f Up;
        [DataMember]
        public float Size;

        [DataMember]
        public float Intensity;
        [DataMember]
        public bool Visible;

        [DataMember]
        public float PenumbraAngle;
        [DataMember]
        public float OpeningAngle;

        // quad light defining vertices
        [DataMember]
        public Vector3f Edge1;
        [DataMember]
        public Vector3f Edge2;

        [DataMember]
        public long Texture;

        // Light distribution
        [DataMember]
        public int IntensityDistributionWidth;
        [DataMember]
        public int IntensityDistributionHeight;
        [DataMember]
        public float[] IntensityDistribution;
    }

    [DataContract]
    public class RenderSettings
    {
        [DataMember]
        public int LightSamples;
        [DataMember]
        public int LightSources;
        [DataMember]
        public int PathtracingDepth;
        [DataMember]
        public double MaxContribution;
        [DataMember]
        public int MaxSamples;
        [DataMember]
        public double VarianceThreshold;
        [DataMember]
        public bool ShadowPlane;
        [DataMember]
        public PixelFilterType PixelFilter;
    };

    /// <summary>
    /// The render process. One session per process; the plug-in is the only client.
    /// Images and textures cross as ImageBuffer: Name is the path of a file holding SizeInBytes
    /// bytes of pixels, rows from top to bottom.
    /// </summary>
    [ServiceContract(Namespace = "http://pelvitor/ospray", CallbackContract = typeof(IOSPRayCallback), SessionMode = SessionMode.Required)]
    public interface IOSPRay
    {
        [OperationContract]
        bool Init();

        /// <summary>Drops every mesh, material, texture and light.</summary>
        [OperationContract]
        bool NewScene();

        /// <summary>Flat x,y,z (and u,v) arrays; three indices a triangle. Returns the mesh id.</summary>
        [OperationContract]
        long CreateMesh(float[] pVertices, float[] pNormals, float[] pTexCoords, uint[] pIndices, long pMaterialId);

        /// <summary>Line segments (two indices each) drawn as tubes of the given radius.</summary>
        [OperationContract]
        long CreateLines(float[] pVertices, uint[] pIndices, float pRadius, long pMaterialId);

        [OperationContract]
        long CreateMaterial(Material pMaterial);

        [OperationContract]
        void UpdateMaterial(long pId, Material pMaterial);

        [OperationContract]
        long CreateTexture(ImageBuffer pImage);

        [OperationContract]
        long CreateLight(Light pLight);

        [OperationContract]
        void UpdateLight(long pId, Light pLight);

        [OperationContract]
        void EraseLight(long pId);

        /// <summary>pFovY in degrees; pHeight is the view height of an orthographic camera.</summary>
        [OperationContract]
        void SetCamera(Vector3f pPosition, Vector3f pDirection, Vector3f pUp, float pFovY, float pHeight, bool pOrthographic, bool pArchitectural);

        [OperationContract]
        void SetRenderSettings(RenderSettings pSettings);

        [OperationContract]
        void SetFrameSize(int pWidth, int pHeight);

        /// <summary>Starts a frame, or resumes a paused one.</summary>
        [OperationContract]
        void StartRendering();

        /// <summary>Pauses before the next pass.</summary>
        [OperationContract]
        void StopRendering();

        /// <summary>Lets the render thread go on after a PassStarting or PassFinished callback.</summary>
        [OperationContract]
        void ContinueRendering();

        /// <summary>Ends the frame after the current pass, which then reports aborted.</summary>
        [OperationContract]
        void AbortRendering();

        /// <summary>Progress of the frame towards its stopping condition, 0 to 1.</summary>
        [OperationContract]
        float GetRenderProgress();

        [OperationContract]
        ImageBuffer GetFrameBuffer(FrameBufferChannel pChannel);

        [OperationContract(IsOneWay = true)]
        void Exit();
    }

    /// <summary>
    /// Calls from the render process to the plug-in. The process makes only the one-way calls
    /// (Mono's net.tcp duplex cannot route the reply of a two-way callback).
    /// </summary>
    public interface IOSPRayCallback
    {
        [OperationContract]
        bool Ping();

        [OperationContract(IsOneWay = true)]
        void HandleDeviceStatusMessage(String pMessage);

        [OperationContract(IsOneWay = true)]
        void PassStarting(bool pWarmUp, bool pFrameStarting);

        [OperationContract(IsOneWay = true)]
        void PassFinished(bool pWarmUp, bool pFrameFinished, bool pAborted, float pVariance);
    }

    /// <summary>
    /// The binding and address both sides use: net.tcp on the loopback address, no security,
    /// messages large enough for meshes.
    /// </summary>
    public static class OSPRayEndpoint
    {
        public static System.ServiceModel.Channels.Binding CreateBinding()
        {
            NetTcpBinding binding = new NetTcpBinding(SecurityMode.None);
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.MaxBufferSize = int.MaxValue;
            binding.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
            binding.SendTimeout = TimeSpan.FromMinutes(10);
            binding.ReceiveTimeout = TimeSpan.MaxValue;
            return binding;
        }

        public static string GetAddress(int pPort)
        {
            return "net.tcp://127.0.0.1:" + pPort + "/ospray";
        }
    }
}
