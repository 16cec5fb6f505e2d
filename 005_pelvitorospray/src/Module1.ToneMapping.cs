using System;

/// <summary>
/// Tone mapping and background of the final image. All work in place on float RGBA pixels
/// (4 floats a pixel, rows top to bottom); the tone mapping operators take linear radiance and
/// leave display values 0–1 with a gamma of 2.2 applied. Alpha is kept.
/// </summary>
internal partial class Module1
{
	private const double cDisplayGamma = 2.2;

	/// <summary>
	/// ACES filmic curve (the fitted RRT/ODT approximation), exposure folded in at 0.6.
	/// </summary>
	internal static unsafe void aces(float* pColor, ulong pWidth, ulong pHeight)
	{
		ulong count = pWidth * pHeight;
		for (ulong i = 0; i < count; i++)
		{
			float* pixel = pColor + i * 4;
			for (int c = 0; c < 3; c++)
			{
				double x = Math.Max(0.0, pixel[c]) * 0.6;
				double mapped = (x * (2.51 * x + 0.03)) / (x * (2.43 * x + 0.59) + 0.14);
				pixel[c] = Gamma(mapped);
			}
		}
	}

	/// <summary>
	/// Filmic curve (Hable) with the given exposure factor; a linear white of 11.2 maps to 1.
	/// </summary>
	internal static unsafe void filmic(float* pColor, ulong pWidth, ulong pHeight, double pExposure)
	{
		double whiteScale = 1.0 / HableCurve(11.2);
		ulong count = pWidth * pHeight;
		for (ulong i = 0; i < count; i++)
		{
			float* pixel = pColor + i * 4;
			for (int c = 0; c < 3; c++)
			{
				double x = Math.Max(0.0, pixel[c]) * pExposure * 2.0;
				pixel[c] = Gamma(HableCurve(x) * whiteScale);
			}
		}
	}

	/// <summary>
	/// Drago's adaptive logarithmic mapping (bias 0.85) on the luminance: pDisplayMax is the
	/// display maximum (1 = full range), pExposure a power-of-two exposure.
	/// </summary>
	internal static unsafe void drago(float* pColor, ulong pWidth, ulong pHeight, double pDisplayMax, double pExposure)
	{
		ulong count = pWidth * pHeight;
		double scale = Math.Pow(2.0, pExposure);
		double maxLum = 0.0;
		for (ulong i = 0; i < count; i++)
		{
			maxLum = Math.Max(maxLum, Luminance(pColor + i * 4) * scale);
		}
		if (maxLum <= 0.0)
		{
			return;
		}
		const double bias = 0.85;
		double biasPower = Math.Log(bias) / Math.Log(0.5);
		double norm = pDisplayMax / Math.Log10(maxLum + 1.0);
		for (ulong i = 0; i < count; i++)
		{
			float* pixel = pColor + i * 4;
			double lum = Luminance(pixel) * scale;
			double mapped = lum > 0.0
				? norm * Math.Log(lum + 1.0) / Math.Log(2.0 + 8.0 * Math.Pow(lum / maxLum, biasPower))
				: 0.0;
			double factor = lum > 0.0 ? mapped / lum * scale : 0.0;
			for (int c = 0; c < 3; c++)
			{
				pixel[c] = Gamma(Math.Max(0.0, pixel[c]) * factor);
			}
		}
	}

	/// <summary>
	/// Reinhard and Devlin's photoreceptor operator, adapted to the average luminance:
	/// pIntensity is the brightness (0 neutral, higher is brighter), pContrast the exponent
	/// 0.01–1 (lower is more contrast).
	/// </summary>
	internal static unsafe void reinhard(float* pColor, ulong pWidth, ulong pHeight, double pIntensity, double pContrast)
	{
		ulong count = pWidth * pHeight;
		if (count == 0)
		{
			return;
		}
		double sum = 0.0;
		for (ulong i = 0; i < count; i++)
		{
			sum += Luminance(pColor + i * 4);
		}
		double adaptation = Math.Exp(-pIntensity) * (sum / count);
		double m = Math.Max(0.01, Math.Min(1.0, pContrast));
		double sigma = Math.Pow(adaptation, m);
		for (ulong i = 0; i < count; i++)
		{
			float* pixel = pColor + i * 4;
			for (int c = 0; c < 3; c++)
			{
				double v = Math.Max(0.0, pixel[c]);
				pixel[c] = Gamma(sigma > 0.0 || v > 0.0 ? v / (v + sigma) : 0.0);
			}
		}
	}

	/// <summary>
	/// Puts the background (float RGBA, same size) behind the image: uncovered parts (alpha
	/// below 1) take the background, and the image becomes opaque. The albedo (float RGB, may
	/// be null) of uncovered pixels takes the background colour too.
	/// </summary>
	internal static unsafe void apply_background(float* pColor, float* pAlbedo, float* pBackground, ulong pWidth, ulong pHeight)
	{
		ulong count = pWidth * pHeight;
		for (ulong i = 0; i < count; i++)
		{
			float* pixel = pColor + i * 4;
			float* back = pBackground + i * 4;
			float cover = Math.Max(0.0f, Math.Min(1.0f, pixel[3]));
			for (int c = 0; c < 3; c++)
			{
				pixel[c] = pixel[c] + (1.0f - cover) * back[c];
				if (pAlbedo != null && cover <= 0.0f)
				{
					pAlbedo[i * 3 + (ulong)c] = back[c];
				}
			}
			pixel[3] = 1.0f;
		}
	}

	private static double HableCurve(double x)
	{
		const double A = 0.15, B = 0.50, C = 0.10, D = 0.20, E = 0.02, F = 0.30;
		return ((x * (A * x + C * B) + D * E) / (x * (A * x + B) + D * F)) - E / F;
	}

	private static unsafe double Luminance(float* pPixel)
	{
		return Math.Max(0.0, 0.2126 * pPixel[0] + 0.7152 * pPixel[1] + 0.0722 * pPixel[2]);
	}

	private static float Gamma(double pValue)
	{
		return (float)Math.Pow(Math.Max(0.0, Math.Min(1.0, pValue)), 1.0 / cDisplayGamma);
	}
}
