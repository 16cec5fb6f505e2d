/*
 * Stand-in for OSPRay's path tracer: a plain z-buffer rasteriser. It keeps per pixel the depth,
 * the base colour (albedo), the surface normal and the emission, shades with the camera as a
 * head light plus the scene lights, and composes a colour buffer with alpha 0 where nothing is
 * drawn.
 */
using System;
using System.Collections.Generic;

namespace pelvitor.ospray.process
{
    /// <summary>
    /// Draws into per-pixel buffers in a fixed order: SetCamera must come first, because Project
    /// reads the camera basis it builds. DrawMesh and DrawLines then keep the nearest surface in
    /// each pixel by depth, recording its albedo, normal and world position. Shade turns what was
    /// drawn into lit colours, and Compose reads the finished colours. Until Shade runs, the first
    /// shaded channel is only a marker: mesh pixels hold their emission there, and line pixels hold
    /// their colour plus 1000, which Shade removes. So Shade must run before Compose.
    /// </summary>
    class Rasterizer
    {
        public readonly int Width, Height;
        public readonly float[] Albedo, Normal;
        private readonly float[] mDepth, mShaded, mWorld;
        private readonly bool[] mCovered;
        private Vector3f mPos, mForward, mRight, mUp;
        private float mTanHalf, mOrthoHalf, mAspect;
        private bool mOrtho;

        public Rasterizer(int pWidth, int pHeight)
        {
            Width = pWidth;
            Height = pHeight;
            int n = Width * Height;
            Albedo = new float[n * 3];
            Normal = new float[n * 3];
            mWorld = new float[n * 3];
            mShaded = new float[n * 3];
            mDepth = new float[n];
            mCovered = new bool[n];
            for (int i = 0; i < n; i++) mDepth[i] = float.MaxValue;
            mAspect = (float)Width / Height;
        }

        public void SetCamera(Vector3f pPos, Vector3f pDir, Vector3f pUp, float pFovY, float pHeight, bool pOrtho)
        {
            mPos = pPos;
            mForward = Normalize(pDir);
            mRight = Normalize(Cross(mForward, pUp));
            if (Dot(mRight, mRight) < 1e-12f) mRight = Normalize(Cross(mForward, new Vector3f(0, 1, 0)));
            mUp = Cross(mRight, mForward);
            mTanHalf = (float)Math.Tan(pFovY * Math.PI / 360.0);
            mOrthoHalf = pHeight / 2;
            mOrtho = pOrtho;
        }

        /// <summary>Projects to pixel x, y and view depth; false when behind the camera.</summary>
        private bool Project(float[] pV, int pIndex, out float pX, out float pY, out float pZ)
        {
            Vector3f d = new Vector3f(pV[pIndex] - mPos.x, pV[pIndex + 1] - mPos.y, pV[pIndex + 2] - mPos.z);
            pZ = Dot(d, mForward);
            float sx, sy;
            if (mOrtho)
            {
                sx = Dot(d, mRight) / (mOrthoHalf * mAspect);
                sy = Dot(d, mUp) / mOrthoHalf;
            }
            else
            {
                if (pZ <= 1e-4f) { pX = pY = 0; return false; }
                sx = Dot(d, mRight) / (pZ * mTanHalf * mAspect);
                sy = Dot(d, mUp) / (pZ * mTanHalf);
            }
            pX = (sx + 1) * 0.5f * Width;
            pY = (1 - sy) * 0.5f * Height;
            return true;
        }

        public void DrawMesh(float[] pVertices, float[] pNormals, uint[] pIndices, Material pMaterial)
        {
            Vector3f color = BaseColor(pMaterial);
            float emission = pMaterial != null ? Math.Max(pMaterial.Luminance, Math.Max(pMaterial.EmissiveColor.x, Math.Max(pMaterial.EmissiveColor.y, pMaterial.EmissiveColor.z))) : 0;
            for (int t = 0; t + 2 < pIndices.Length; t += 3)
            {
                int i0 = (int)pIndices[t] * 3, i1 = (int)pIndices[t + 1] * 3, i2 = (int)pIndices[t + 2] * 3;
                if (i0 + 2 >= pVertices.Length || i1 + 2 >= pVertices.Length || i2 + 2 >= pVertices.Length) continue;
                float x0, y0, z0, x1, y1, z1, x2, y2, z2;
                // In perspective, a triangle with any corner behind the camera is skipped whole,
                // with no clipping. Geometry that crosses the eye plane therefore leaves a hole,
                // where OSPRay's ray tracing would still show the part in front of the camera.
                if (!Project(pVertices, i0, out x0, out y0, out z0) || !Project(pVertices, i1, out x1, out y1, out z1) || !Project(pVertices, i2, out x2, out y2, out z2)) continue;
                Vector3f e1 = new Vector3f(pVertices[i1] - pVertices[i0], pVertices[i1 + 1] - pVertices[i0 + 1], pVertices[i1 + 2] - pVertices[i0 + 2]);
                Vector3f e2 = new Vector3f(pVertices[i2] - pVertices[i0], pVertices[i2 + 1] - pVertices[i0 + 1], pVertices[i2 + 2] - pVertices[i0 + 2]);
                Vector3f faceNormal = Normalize(Cross(e1, e2));
                float area = (x1 - x0) * (y2 - y0) - (x2 - x0) * (y1 - y0);
                if (Math.Abs(area) < 1e-12f) continue;
                int minX = Math.Max(0, (int)Math.Floor(Math.Min(x0, Math.Min(x1, x2))));
                int maxX = Math.Min(Width - 1, (int)Math.Ceiling(Math.Max(x0, Math.Max(x1, x2))));
                int minY = Math.Max(0, (int)Math.Floor(Math.Min(y0, Math.Min(y1, y2))));
                int maxY = Math.Min(Height - 1, (int)Math.Ceiling(Math.Max(y0, Math.Max(y1, y2))));
                for (int py = minY; py <= maxY; py++)
                {
                    for (int px = minX; px <= maxX; px++)
                    {
                        float cx = px + 0.5f, cy = py + 0.5f;
                        float w0 = ((x1 - cx) * (y2 - cy) - (x2 - cx) * (y1 - cy)) / area;
                        float w1 = ((x2 - cx) * (y0 - cy) - (x0 - cx) * (y2 - cy)) / area;
                        float w2 = 1 - w0 - w1;
                        if (w0 < 0 || w1 < 0 || w2 < 0) continue;
                        float z = w0 * z0 + w1 * z1 + w2 * z2;
                        int p = py * Width + px;
                        if (z >= mDepth[p]) continue;
                        mDepth[p] = z;
                        mCovered[p] = true;
                        Vector3f n = faceNormal;
                        if (pNormals != null && pNormals.Length == pVertices.Length)
                        {
                            n = Normalize(new Vector3f(
                                w0 * pNormals[i0] + w1 * pNormals[i1] + w2 * pNormals[i2],
                                w0 * pNormals[i0 + 1] + w1 * pNormals[i1 + 1] + w2 * pNormals[i2 + 1],
                                w0 * pNormals[i0 + 2] + w1 * pNormals[i1 + 2] + w2 * pNormals[i2 + 2]));
                        }
                        for (int k = 0; k < 3; k++)
                        {
                            mWorld[p * 3 + k] = w0 * pVertices[i0 + k] + w1 * pVertices[i1 + k] + w2 * pVertices[i2 + k];
                        }
                        Set(Albedo, p, color);
                        Set(Normal, p, n);
                        mShaded[p * 3] = -emission - 1; // marks emission until Shade
                        mShaded[p * 3 + 1] = emission;
                    }
                }
            }
        }

        public void DrawLines(float[] pVertices, uint[] pIndices, Material pMaterial)
        {
            Vector3f color = BaseColor(pMaterial);
            for (int s = 0; s + 1 < pIndices.Length; s += 2)
            {
                int i0 = (int)pIndices[s] * 3, i1 = (int)pIndices[s + 1] * 3;
                if (i0 + 2 >= pVertices.Length || i1 + 2 >= pVertices.Length) continue;
                float x0, y0, z0, x1, y1, z1;
                if (!Project(pVertices, i0, out x0, out y0, out z0) || !Project(pVertices, i1, out x1, out y1, out z1)) continue;
                int steps = (int)Math.Max(1, Math.Ceiling(Math.Max(Math.Abs(x1 - x0), Math.Abs(y1 - y0))));
                if (steps > 4 * (Width + Height)) continue;
                for (int k = 0; k <= steps; k++)
                {
                    float t = (float)k / steps;
                    int px = (int)(x0 + (x1 - x0) * t), py = (int)(y0 + (y1 - y0) * t);
                    if (px < 0 || py < 0 || px >= Width || py >= Height) continue;
                    int p = py * Width + px;
                    float z = z0 + (z1 - z0) * t - 1e-3f;
                    if (z >= mDepth[p]) continue;
                    mDepth[p] = z;
                    mCovered[p] = true;
                    Set(Albedo, p, color);
                    Set(Normal, p, new Vector3f(-mForward.x, -mForward.y, -mForward.z));
                    Set(mShaded, p, color);
                    mShaded[p * 3] += 1000; // lines are not lit: marked, taken as is
                }
            }
        }

        /// <summary>Lights every covered pixel: head light, ambient, point, spot and directional lights.</summary>
        public void Shade(List<Light> pLights)
        {
            float ambient = 0;
            foreach (Light l in pLights)
                if (l.Type == LightType.Ambient || l.Type == LightType.HDRI) ambient += l.Intensity * 0.3f;
            for (int p = 0; p < mCovered.Length; p++)
            {
                if (!mCovered[p]) continue;
                if (mShaded[p * 3] >= 999) { mShaded[p * 3] -= 1000; continue; }
                float emission = mShaded[p * 3 + 1];
                Vector3f n = new Vector3f(Normal[p * 3], Normal[p * 3 + 1], Normal[p * 3 + 2]);
                Vector3f toEye = mOrtho ? new Vector3f(-mForward.x, -mForward.y, -mForward.z)
                    : Normalize(new Vector3f(mPos.x - mWorld[p * 3], mPos.y - mWorld[p * 3 + 1], mPos.z - mWorld[p * 3 + 2]));
                float light = 0.15f + ambient + 0.6f * Math.Abs(Dot(n, toEye));
                // Each light adds its share with no occlusion test, so nothing casts shadows,
                // unlike OSPRay's path tracer.
                foreach (Light l in pLights)
                {
                    Vector3f dir;
                    switch (l.Type)
                    {
                        case LightType.Directional:
                            dir = Normalize(new Vector3f(-l.Direction.x, -l.Direction.y, -l.Direction.z));
                            light += l.Intensity * Math.Max(0, Dot(n, dir)) * 0.5f;
                            break;
                        case LightType.Point:
                        case LightType.Spot:
                        case LightType.Area:
                            dir = new Vector3f(l.Position.x - mWorld[p * 3], l.Position.y - mWorld[p * 3 + 1], l.Position.z - mWorld[p * 3 + 2]);
                            float d2 = Math.Max(1e-4f, Dot(dir, dir));
                            light += l.Intensity * Math.Max(0, Dot(n, Normalize(dir))) / d2;
                            break;
                    }
                }
                for (int k = 0; k < 3; k++)
                {
                    mShaded[p * 3 + k] = Albedo[p * 3 + k] * light + emission;
                }
            }
        }

        /// <summary>RGBA colour of this pass: the shaded image plus a noise of the given amplitude.</summary>
        public float[] Compose(float pNoise, Random pRandom)
        {
            float[] color = new float[mCovered.Length * 4];
            for (int p = 0; p < mCovered.Length; p++)
            {
                if (!mCovered[p]) continue;
                float noise = (float)(pRandom.NextDouble() * 2 - 1) * pNoise;
                for (int k = 0; k < 3; k++)
                {
                    color[p * 4 + k] = Math.Max(0, mShaded[p * 3 + k] + noise);
                }
                color[p * 4 + 3] = 1;
            }
            return color;
        }

        private static Vector3f BaseColor(Material pMaterial)
        {
            if (pMaterial == null) return new Vector3f(0.8f, 0.8f, 0.8f);
            return pMaterial.BaseColor;
        }

        private static void Set(float[] pBuffer, int pPixel, Vector3f pV)
        {
            pBuffer[pPixel * 3] = pV.x;
            pBuffer[pPixel * 3 + 1] = pV.y;
            pBuffer[pPixel * 3 + 2] = pV.z;
        }

        internal static float Dot(Vector3f a, Vector3f b) { return a.x * b.x + a.y * b.y + a.z * b.z; }
        internal static Vector3f Cross(Vector3f a, Vector3f b) { return new Vector3f(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x); }
        internal static Vector3f Normalize(Vector3f a)
        {
            float l = (float)Math.Sqrt(Dot(a, a));
            return l > 1e-12f ? new Vector3f(a.x / l, a.y / l, a.z / l) : a;
        }
    }
}
