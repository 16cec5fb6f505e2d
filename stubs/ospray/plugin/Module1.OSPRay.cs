/*
 * Stand-in for the native parts of the OSPRay plug-in module that these machines lack: the
 * denoiser (Intel Open Image Denoise in the original), the C++ heap calls and the denoised-image
 * comparison object. Compiled into pelvitorospray.dll.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Native object comparing successive denoised images; 32 bytes as the plug-in frees it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
internal unsafe struct DenoisedImageComparison
{
	public float* mPrevious;
	public ulong mWidth;
	public ulong mHeight;
	public double mDifference;
}

internal partial class Module1
{
	/// <summary>
	/// Plain stand-in for the denoiser: a 3×3 filter on the colour whose weights fall with the
	/// difference of albedo and normal, so edges between surfaces stay sharp. Alpha is kept.
	/// </summary>
	internal static unsafe void DenoisePixels(float* pColor, float* pAlbedo, float* pNormal, ulong pWidth, ulong pHeight)
	{
		long width = (long)pWidth, height = (long)pHeight;
		float[] source = new float[width * height * 4];
		Marshal.Copy((IntPtr)pColor, source, 0, source.Length);
		for (long y = 0; y < height; y++)
		{
			for (long x = 0; x < width; x++)
			{
				long p = y * width + x;
				double r = 0, g = 0, b = 0, weights = 0;
				for (long dy = -1; dy <= 1; dy++)
				{
					for (long dx = -1; dx <= 1; dx++)
					{
						long qx = x + dx, qy = y + dy;
						if (qx < 0 || qy < 0 || qx >= width || qy >= height) continue;
						long q = qy * width + qx;
						double diff = 0;
						for (int c = 0; c < 3; c++)
						{
							diff += Math.Abs(pAlbedo[p * 3 + c] - pAlbedo[q * 3 + c]) + Math.Abs(pNormal[p * 3 + c] - pNormal[q * 3 + c]);
						}
						diff += Math.Abs(source[p * 4 + 3] - source[q * 4 + 3]);
						double w = Math.Exp(-diff * 8.0) * (dx == 0 && dy == 0 ? 2.0 : 1.0);
						r += source[q * 4] * w;
						g += source[q * 4 + 1] * w;
						b += source[q * 4 + 2] * w;
						weights += w;
					}
				}
				pColor[p * 4] = (float)(r / weights);
				pColor[p * 4 + 1] = (float)(g / weights);
				pColor[p * 4 + 2] = (float)(b / weights);
			}
		}
	}

	/// <summary>
	/// Releases what a comparison holds (its copy of the previous image).
	/// </summary>
	internal static unsafe void destruct_denoised_image_comparison(DenoisedImageComparison* pComparison)
	{
		if (pComparison->mPrevious != null)
		{
			Marshal.FreeHGlobal((IntPtr)pComparison->mPrevious);
			pComparison->mPrevious = null;
		}
	}

	/// <summary>
	/// The C++ sized delete: frees memory taken from the unmanaged heap.
	/// </summary>
	internal static unsafe void delete(void* pMemory, ulong pSize)
	{
		Marshal.FreeHGlobal((IntPtr)pMemory);
	}
}
