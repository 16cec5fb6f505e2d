/*
 * The pixels of an Image: width, height, pixel format and the pixel bytes, row by row from the top,
 * held in managed memory (pinned while GetDataPtr hands out their address). An image of the
 * document (a texture, the ambient image) is an engine object of kind "image" that keeps its file
 * name and pixels; the wrapper reads it when made from the native pointer.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using PelvitorEngine;

namespace BriteMex
{
  public sealed partial class Image
  {
    /// <summary>
    /// Creates an image of the given size and format. pData holds the pixels row by row from the
    /// top and is copied; null gives an image whose pixels are all zero.
    /// </summary>
    public Image(int pWidth, int pHeight, PixelFormat pFormat, byte[] pData)
    {
      if (pWidth < 0 || pHeight < 0)
        throw new ArgumentOutOfRangeException("invalid image size");
      mWidth = pWidth;
      mHeight = pHeight;
      mFormat = pFormat;
      long size = (long)pWidth * pHeight * (BytesPerPixel(pFormat));
      mData = new byte[size];
      if (pData != null)
      {
        if (pData.LongLength < size)
          throw new ArgumentException("the data is smaller than the image");
        Array.Copy(pData, mData, size);
      }
      mFileName = "";
    }

    /// <summary>
    /// Reads the document image behind a native image.
    /// </summary>
    internal unsafe Image(osg.Image* pImage) : this((void*)pImage)
    {
    }

    /// <summary>
    /// Reads the document image behind a native image reference (a material texture).
    /// </summary>
    internal unsafe Image(pelvitor.io.ImageRef* pImage) : this((void*)pImage)
    {
    }

    private unsafe Image(void* pImage)
    {
      EngineObject obj = Engine.FromImpl(pImage);
      if (obj == null)
        throw new ArgumentException("no image");
      mFileName = obj.Get("FileName", "");
      mHandle = obj.Handle;
      string data = obj.Get("Data");
      if (data != null)
      {
        mWidth = int.Parse(obj.Get("Width", "0"), CultureInfo.InvariantCulture);
        mHeight = int.Parse(obj.Get("Height", "0"), CultureInfo.InvariantCulture);
        PixelFormat format;
        mFormat = Enum.TryParse(obj.Get("Format", ""), out format) ? format : PixelFormat.RGBA32;
        mData = Convert.FromBase64String(data);
      }
      else if (mFileName.Length > 0 && File.Exists(mFileName))
      {
        using (Bitmap bitmap = new Bitmap(mFileName))
          readBitmap(bitmap);
      }
      else
      {
        mFormat = PixelFormat.RGBA32;
        mData = new byte[0];
      }
    }

    /// <summary>
    /// Loads an image file (PNG, JPEG, BMP, GIF or TIFF) as RGBA32, or RGB24 when it has no alpha.
    /// </summary>
    public static Image LoadFromFile(string pFileName)
    {
      using (Bitmap bitmap = new Bitmap(pFileName))
      {
        Image image = new Image(0, 0, PixelFormat.RGBA32, null);
        image.readBitmap(bitmap);
        image.mFileName = Path.GetFullPath(pFileName);
        return image;
      }
    }

    #region properties
    public int Width => mWidth;

    public int Height => mHeight;

    public PixelFormat Format => mFormat;

    public int BitsPerPixel => BytesPerPixel(mFormat) * 8;

    /// <summary>
    /// The file the image was loaded from; empty for an image made in memory.
    /// </summary>
    public string FileName => mFileName ?? "";
    #endregion properties

    #region methods
    /// <summary>
    /// A copy of the pixel bytes.
    /// </summary>
    public byte[] GetData()
    {
      return (byte[])mData.Clone();
    }

    /// <summary>
    /// The address of the pixel bytes, for writing them in place. It stays valid while the image
    /// lives; Dispose releases it.
    /// </summary>
    public IntPtr GetDataPtr()
    {
      if (!mPinned.IsAllocated)
        mPinned = GCHandle.Alloc(mData, GCHandleType.Pinned);
      return mPinned.AddrOfPinnedObject();
    }

    /// <summary>
    /// True when the format has alpha and some pixel is not fully opaque.
    /// </summary>
    public bool IsTransparent()
    {
      switch (mFormat)
      {
      case PixelFormat.RGBA32:
        for (int i = 3; i < mData.Length; i += 4)
          if (mData[i] != 255) return true;
        return false;
      case PixelFormat.RGBA128F:
        for (int i = 12; i + 4 <= mData.Length; i += 16)
          if (BitConverter.ToSingle(mData, i) < 1.0f) return true;
        return false;
      default:
        return false;
      }
    }

    /// <summary>
    /// A 64-bit hash of size, format and pixels (FNV-1a); equal images give equal hashes.
    /// </summary>
    public long GetHashCode64()
    {
      ulong hash = 14695981039346656037UL;
      Action<byte> add = b => { hash ^= b; hash *= 1099511628211UL; };
      foreach (byte b in BitConverter.GetBytes(mWidth)) add(b);
      foreach (byte b in BitConverter.GetBytes(mHeight)) add(b);
      add((byte)mFormat);
      foreach (byte b in mData) add(b);
      return unchecked((long)hash);
    }

    /// <summary>
    /// The image as a 32-bit ARGB bitmap; float formats are clamped to 0..1.
    /// </summary>
    public Bitmap ToBitmap()
    {
      Bitmap bitmap = new Bitmap(Math.Max(mWidth, 1), Math.Max(mHeight, 1), System.Drawing.Imaging.PixelFormat.Format32bppArgb);
      if (mWidth == 0 || mHeight == 0)
        return bitmap;
      BitmapData lock_ = bitmap.LockBits(new Rectangle(0, 0, mWidth, mHeight), ImageLockMode.WriteOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
      try
      {
        byte[] row = new byte[mWidth * 4];
        for (int y = 0; y < mHeight; y++)
        {
          for (int x = 0; x < mWidth; x++)
          {
            float r, g, b, a;
            getPixel(x, y, out r, out g, out b, out a);
            row[x * 4] = ToByte(b);
            row[x * 4 + 1] = ToByte(g);
            row[x * 4 + 2] = ToByte(r);
            row[x * 4 + 3] = ToByte(a);
          }
          Marshal.Copy(row, 0, lock_.Scan0 + y * lock_.Stride, row.Length);
        }
      }
      finally
      {
        bitmap.UnlockBits(lock_);
      }
      return bitmap;
    }

    /// <summary>
    /// Writes the image to pStream as JPEG, PNG or OpenEXR (uncompressed half-float RGBA).
    /// </summary>
    public void ToStream(Stream pStream, ImageFormat pFormat)
    {
      if (pStream == null)
        throw new ArgumentNullException("pStream");
      switch (pFormat)
      {
      case ImageFormat.JPEG:
        using (Bitmap bitmap = ToBitmap())
          bitmap.Save(pStream, System.Drawing.Imaging.ImageFormat.Jpeg);
        break;
      case ImageFormat.PNG:
        using (Bitmap bitmap = ToBitmap())
          bitmap.Save(pStream, System.Drawing.Imaging.ImageFormat.Png);
        break;
      case ImageFormat.EXR:
        writeExr(pStream);
        break;
      default:
        throw new ArgumentOutOfRangeException("invalid image format");
      }
    }
    #endregion methods

    #region implementation
    /// <summary>
    /// Puts the image into the document (once) and returns the handle of its engine object.
    /// </summary>
    internal string StoreInDocument()
    {
      EngineObject obj = mHandle == 0 ? null : Engine.Get(mHandle);
      if (obj == null || obj.Erased)
      {
        obj = Engine.Create("image", "Image", Path.GetFileName(FileName));
        obj.Set("FileName", FileName);
        obj.Set("Width", mWidth);
        obj.Set("Height", mHeight);
        obj.Set("Format", mFormat.ToString());
        obj.Set("Data", Convert.ToBase64String(mData));
        mHandle = obj.Handle;
      }
      return obj.Handle.ToString(CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Frees the pinned pixels and releases the native image.
    /// </summary>
    private void DestroyImage()
    {
      if (mPinned.IsAllocated)
        mPinned.Free();
      ReleaseImage();
    }

    private static int BytesPerPixel(PixelFormat pFormat)
    {
      switch (pFormat)
      {
      case PixelFormat.RGB24: return 3;
      case PixelFormat.RGBA32: return 4;
      case PixelFormat.GRAY8: return 1;
      case PixelFormat.RGB96F: return 12;
      case PixelFormat.RGBA128F: return 16;
      default: throw new ArgumentOutOfRangeException("invalid pixel format");
      }
    }

    private static byte ToByte(float pValue)
    {
      return (byte)Math.Round(Math.Max(0f, Math.Min(1f, pValue)) * 255f);
    }

    /// <summary>
    /// The pixel at (x, y) as floats 0..1 (float formats as stored).
    /// </summary>
    private void getPixel(int pX, int pY, out float pR, out float pG, out float pB, out float pA)
    {
      int i = (pY * mWidth + pX) * BytesPerPixel(mFormat);
      switch (mFormat)
      {
      case PixelFormat.GRAY8:
        pR = pG = pB = mData[i] / 255f; pA = 1f; break;
      case PixelFormat.RGB24:
        pR = mData[i] / 255f; pG = mData[i + 1] / 255f; pB = mData[i + 2] / 255f; pA = 1f; break;
      case PixelFormat.RGBA32:
        pR = mData[i] / 255f; pG = mData[i + 1] / 255f; pB = mData[i + 2] / 255f; pA = mData[i + 3] / 255f; break;
      case PixelFormat.RGB96F:
        pR = BitConverter.ToSingle(mData, i); pG = BitConverter.ToSingle(mData, i + 4); pB = BitConverter.ToSingle(mData, i + 8); pA = 1f; break;
      default:
        pR = BitConverter.ToSingle(mData, i); pG = BitConverter.ToSingle(mData, i + 4); pB = BitConverter.ToSingle(mData, i + 8); pA = BitConverter.ToSingle(mData, i + 12); break;
      }
    }

    /// <summary>
    /// Takes size and pixels from a bitmap: RGBA32, or RGB24 when the bitmap has no alpha.
    /// </summary>
    private void readBitmap(Bitmap pBitmap)
    {
      bool alpha = System.Drawing.Image.IsAlphaPixelFormat(pBitmap.PixelFormat);
      mWidth = pBitmap.Width;
      mHeight = pBitmap.Height;
      mFormat = alpha ? PixelFormat.RGBA32 : PixelFormat.RGB24;
      int bpp = BytesPerPixel(mFormat);
      mData = new byte[mWidth * mHeight * bpp];
      BitmapData lock_ = pBitmap.LockBits(new Rectangle(0, 0, mWidth, mHeight), ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
      try
      {
        byte[] row = new byte[mWidth * 4];
        for (int y = 0; y < mHeight; y++)
        {
          Marshal.Copy(lock_.Scan0 + y * lock_.Stride, row, 0, row.Length);
          for (int x = 0; x < mWidth; x++)
          {
            int o = (y * mWidth + x) * bpp;
            mData[o] = row[x * 4 + 2];
            mData[o + 1] = row[x * 4 + 1];
            mData[o + 2] = row[x * 4];
            if (alpha)
              mData[o + 3] = row[x * 4 + 3];
          }
        }
      }
      finally
      {
        pBitmap.UnlockBits(lock_);
      }
    }

    /// <summary>
    /// Writes a single-part scanline OpenEXR file without compression, channels A, B, G, R as
    /// half floats.
    /// </summary>
    private void writeExr(Stream pStream)
    {
      BinaryWriter writer = new BinaryWriter(pStream, Encoding.ASCII, true);
      string[] channels = { "A", "B", "G", "R" };
      writer.Write(20000630);
      writer.Write(2);
      // channels: name, pixel type 1 (half), pLinear + reserved, x and y sampling
      writeExrAttribute(writer, "channels", "chlist", 4 * (2 + 16) + 1, w =>
      {
        foreach (string channel in channels)
        {
          w.Write(Encoding.ASCII.GetBytes(channel)); w.Write((byte)0);
          w.Write(1); w.Write(0); w.Write(1); w.Write(1);
        }
        w.Write((byte)0);
      });
      writeExrAttribute(writer, "compression", "compression", 1, w => w.Write((byte)0));
      Action<BinaryWriter> window = w => { w.Write(0); w.Write(0); w.Write(mWidth - 1); w.Write(mHeight - 1); };
      writeExrAttribute(writer, "dataWindow", "box2i", 16, window);
      writeExrAttribute(writer, "displayWindow", "box2i", 16, window);
      writeExrAttribute(writer, "lineOrder", "lineOrder", 1, w => w.Write((byte)0));
      writeExrAttribute(writer, "pixelAspectRatio", "float", 4, w => w.Write(1.0f));
      writeExrAttribute(writer, "screenWindowCenter", "v2f", 8, w => { w.Write(0f); w.Write(0f); });
      writeExrAttribute(writer, "screenWindowWidth", "float", 4, w => w.Write(1.0f));
      writer.Write((byte)0);
      int lineSize = mWidth * 4 * 2;
      long tableStart = pStream.Position;
      long firstLine = tableStart + 8L * mHeight;
      for (int y = 0; y < mHeight; y++)
        writer.Write(firstLine + (long)y * (8 + lineSize));
      for (int y = 0; y < mHeight; y++)
      {
        writer.Write(y);
        writer.Write(lineSize);
        float[][] values = { new float[mWidth], new float[mWidth], new float[mWidth], new float[mWidth] };
        for (int x = 0; x < mWidth; x++)
          getPixel(x, y, out values[3][x], out values[2][x], out values[1][x], out values[0][x]);
        foreach (float[] channel in values)
          foreach (float value in channel)
            writer.Write(ToHalf(value));
      }
      writer.Flush();
    }

    private static void writeExrAttribute(BinaryWriter pWriter, string pName, string pType, int pSize, Action<BinaryWriter> pWrite)
    {
      pWriter.Write(Encoding.ASCII.GetBytes(pName)); pWriter.Write((byte)0);
      pWriter.Write(Encoding.ASCII.GetBytes(pType)); pWriter.Write((byte)0);
      pWriter.Write(pSize);
      pWrite(pWriter);
    }

    /// <summary>
    /// IEEE 754 half-precision bits of a float (rounded toward zero, with overflow to infinity).
    /// </summary>
    private static ushort ToHalf(float pValue)
    {
      uint bits = BitConverter.ToUInt32(BitConverter.GetBytes(pValue), 0);
      uint sign = (bits >> 16) & 0x8000;
      int exponent = (int)((bits >> 23) & 0xFF) - 127 + 15;
      uint mantissa = bits & 0x7FFFFF;
      if (((bits >> 23) & 0xFF) == 0xFF)
        return (ushort)(sign | 0x7C00 | (mantissa != 0 ? 0x200u : 0u));
      if (exponent >= 31)
        return (ushort)(sign | 0x7C00);
      if (exponent <= 0)
      {
        if (exponent < -10)
          return (ushort)sign;
        mantissa |= 0x800000;
        return (ushort)(sign | (mantissa >> (14 - exponent)));
      }
      return (ushort)(sign | ((uint)exponent << 10) | (mantissa >> 13));
    }
    #endregion implementation

    #region data
    private int mWidth;
    private int mHeight;
    private PixelFormat mFormat;
    private byte[] mData;
    private GCHandle mPinned;
    /// <summary>
    /// The engine object of the image once it is in the document, else 0.
    /// </summary>
    private ulong mHandle;
    #endregion data
  }
}
