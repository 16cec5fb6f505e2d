using System;

namespace BriteMex
{
  /// <summary>
  /// A 4x4 transformation matrix with double precision, laid out like osg::Matrixd: points are
  /// row vectors multiplied from the left (p' = p * M), so the translation sits in row 3.
  /// A.PostMult(B) therefore applies A first and then B.
  /// </summary>
  public class GeMatrix
  {
    /// <summary>
    /// The 16 values row by row: mValues[row * 4 + column].
    /// </summary>
    private readonly double[] mValues = new double[16];

    /// <summary>
    /// Creates the identity matrix.
    /// </summary>
    public GeMatrix()
    {
      mValues[0] = 1.0;
      mValues[5] = 1.0;
      mValues[10] = 1.0;
      mValues[15] = 1.0;
    }

    /// <summary>
    /// Creates a copy of pOther.
    /// </summary>
    public GeMatrix(GeMatrix pOther)
    {
      Array.Copy(pOther.mValues, mValues, 16);
    }

    /// <summary>
    /// Creates the matrix from its values row by row; pAB is the value in row A, column B.
    /// </summary>
    public GeMatrix(double pA00, double pA01, double pA02, double pA03,
                    double pA10, double pA11, double pA12, double pA13,
                    double pA20, double pA21, double pA22, double pA23,
                    double pA30, double pA31, double pA32, double pA33)
    {
      mValues[0] = pA00; mValues[1] = pA01; mValues[2] = pA02; mValues[3] = pA03;
      mValues[4] = pA10; mValues[5] = pA11; mValues[6] = pA12; mValues[7] = pA13;
      mValues[8] = pA20; mValues[9] = pA21; mValues[10] = pA22; mValues[11] = pA23;
      mValues[12] = pA30; mValues[13] = pA31; mValues[14] = pA32; mValues[15] = pA33;
    }

    /// <summary>
    /// Creates the matrix from 16 values row by row, in the order of Get().
    /// </summary>
    public GeMatrix(double[] pValues)
    {
      if (pValues == null || pValues.Length != 16)
      {
        throw new ArgumentException("A matrix needs exactly 16 values.", "pValues");
      }
      Array.Copy(pValues, mValues, 16);
    }

    /// <summary>
    /// A new identity matrix on every call, so changing it affects no other caller.
    /// </summary>
    public static GeMatrix Identity
    {
      get { return new GeMatrix(); }
    }

    /// <summary>
    /// The translation by (pX, pY, pZ).
    /// </summary>
    public static GeMatrix Translate(double pX, double pY, double pZ)
    {
      GeMatrix result = new GeMatrix();
      result.mValues[12] = pX;
      result.mValues[13] = pY;
      result.mValues[14] = pZ;
      return result;
    }

    /// <summary>
    /// The translation by pOffset.
    /// </summary>
    public static GeMatrix Translate(GeVec3d pOffset)
    {
      return Translate(pOffset.x, pOffset.y, pOffset.z);
    }

    /// <summary>
    /// The rotation by pAngle radians about the axis (pX, pY, pZ) through the origin,
    /// counterclockwise when looking against the axis. A zero axis gives the identity.
    /// </summary>
    public static GeMatrix Rotate(double pAngle, double pX, double pY, double pZ)
    {
      GeMatrix result = new GeMatrix();
      double length = Math.Sqrt(pX * pX + pY * pY + pZ * pZ);
      if (length == 0.0)
      {
        return result;
      }
      double x = pX / length;
      double y = pY / length;
      double z = pZ / length;
      double c = Math.Cos(pAngle);
      double s = Math.Sin(pAngle);
      double t = 1.0 - c;
      double[] m = result.mValues;
      m[0] = t * x * x + c;     m[1] = t * x * y + s * z; m[2] = t * x * z - s * y;
      m[4] = t * x * y - s * z; m[5] = t * y * y + c;     m[6] = t * y * z + s * x;
      m[8] = t * x * z + s * y; m[9] = t * y * z - s * x; m[10] = t * z * z + c;
      return result;
    }

    /// <summary>
    /// The uniform scaling by pFactor about the origin.
    /// </summary>
    public static GeMatrix Scale(double pFactor)
    {
      GeMatrix result = new GeMatrix();
      result.mValues[0] = pFactor;
      result.mValues[5] = pFactor;
      result.mValues[10] = pFactor;
      return result;
    }

    /// <summary>
    /// A new matrix holding the inverse of pMatrix. Throws InvalidOperationException when
    /// pMatrix is singular.
    /// </summary>
    public static GeMatrix Invert(GeMatrix pMatrix)
    {
      // Gauss-Jordan elimination with partial pivoting on [a | result].
      double[] a = (double[])pMatrix.mValues.Clone();
      GeMatrix result = new GeMatrix();
      double[] r = result.mValues;
      for (int col = 0; col < 4; col++)
      {
        int pivot = col;
        for (int row = col + 1; row < 4; row++)
        {
          if (Math.Abs(a[row * 4 + col]) > Math.Abs(a[pivot * 4 + col]))
          {
            pivot = row;
          }
        }
        if (a[pivot * 4 + col] == 0.0)
        {
          throw new InvalidOperationException("The matrix is singular and has no inverse.");
        }
        if (pivot != col)
        {
          SwapRows(a, pivot, col);
          SwapRows(r, pivot, col);
        }
        double scale = 1.0 / a[col * 4 + col];
        for (int k = 0; k < 4; k++)
        {
          a[col * 4 + k] *= scale;
          r[col * 4 + k] *= scale;
        }
        for (int row = 0; row < 4; row++)
        {
          double factor = a[row * 4 + col];
          if (row != col && factor != 0.0)
          {
            for (int k = 0; k < 4; k++)
            {
              a[row * 4 + k] -= factor * a[col * 4 + k];
              r[row * 4 + k] -= factor * r[col * 4 + k];
            }
          }
        }
      }
      return result;
    }

    /// <summary>
    /// The matrix that transforms normals the way pMatrix transforms points: the inverse
    /// transpose of its upper 3x3 part, without translation or projection. Transformed normals
    /// are not normalized. A singular pMatrix, which has no inverse, gives its cofactor matrix.
    /// </summary>
    public static GeMatrix NormalMatrix(GeMatrix pMatrix)
    {
      double[] m = pMatrix.mValues;
      double a = m[0], b = m[1], c = m[2];
      double d = m[4], e = m[5], f = m[6];
      double g = m[8], h = m[9], i = m[10];
      // Cofactors of the upper 3x3 part; the inverse transpose is the cofactor matrix / det.
      double c00 = e * i - f * h, c01 = f * g - d * i, c02 = d * h - e * g;
      double c10 = c * h - b * i, c11 = a * i - c * g, c12 = b * g - a * h;
      double c20 = b * f - c * e, c21 = c * d - a * f, c22 = a * e - b * d;
      double det = a * c00 + b * c01 + c * c02;
      double s = det != 0.0 ? 1.0 / det : 1.0;
      return new GeMatrix(c00 * s, c01 * s, c02 * s, 0.0,
                          c10 * s, c11 * s, c12 * s, 0.0,
                          c20 * s, c21 * s, c22 * s, 0.0,
                          0.0, 0.0, 0.0, 1.0);
    }

    /// <summary>
    /// Multiplies pOther onto this matrix from the right (this = this * pOther), so pOther is
    /// applied after this transform. Changes this matrix and returns it.
    /// </summary>
    public GeMatrix PostMult(GeMatrix pOther)
    {
      Multiply(mValues, pOther.mValues, mValues);
      return this;
    }

    /// <summary>
    /// Multiplies pOther onto this matrix from the left (this = pOther * this), so pOther is
    /// applied before this transform. Changes this matrix and returns it.
    /// </summary>
    public GeMatrix PreMult(GeMatrix pOther)
    {
      Multiply(pOther.mValues, mValues, mValues);
      return this;
    }

    /// <summary>
    /// The point pPoint transformed by this matrix, including translation and the division by w.
    /// </summary>
    public GeVec3d Transform(GeVec3d pPoint)
    {
      double x, y, z;
      TransformPoint(pPoint.x, pPoint.y, pPoint.z, out x, out y, out z);
      return new GeVec3d(x, y, z);
    }

    /// <summary>
    /// The point pPoint transformed by this matrix, computed in double precision.
    /// </summary>
    public GeVec3f Transform(GeVec3f pPoint)
    {
      double x, y, z;
      TransformPoint(pPoint.x, pPoint.y, pPoint.z, out x, out y, out z);
      return new GeVec3f((float)x, (float)y, (float)z);
    }

    /// <summary>
    /// The 2D point pPoint, taken as (x, y, 0), transformed by this matrix; z of the result is
    /// dropped. Used for texture coordinates.
    /// </summary>
    public GeVec2f Transform(GeVec2f pPoint)
    {
      double x, y, z;
      TransformPoint(pPoint.x, pPoint.y, 0.0, out x, out y, out z);
      return new GeVec2f((float)x, (float)y);
    }

    /// <summary>
    /// A copy of the 16 values row by row, in the order of the 16-value constructor.
    /// </summary>
    public double[] Get()
    {
      return (double[])mValues.Clone();
    }

    /// <summary>
    /// pResult = pA * pB; pResult may be pA or pB.
    /// </summary>
    private static void Multiply(double[] pA, double[] pB, double[] pResult)
    {
      double[] product = new double[16];
      for (int row = 0; row < 4; row++)
      {
        for (int col = 0; col < 4; col++)
        {
          product[row * 4 + col] = pA[row * 4] * pB[col]
                                   + pA[row * 4 + 1] * pB[4 + col]
                                   + pA[row * 4 + 2] * pB[8 + col]
                                   + pA[row * 4 + 3] * pB[12 + col];
        }
      }
      Array.Copy(product, pResult, 16);
    }

    private static void SwapRows(double[] pValues, int pRow1, int pRow2)
    {
      for (int k = 0; k < 4; k++)
      {
        double tmp = pValues[pRow1 * 4 + k];
        pValues[pRow1 * 4 + k] = pValues[pRow2 * 4 + k];
        pValues[pRow2 * 4 + k] = tmp;
      }
    }

    /// <summary>
    /// (pX, pY, pZ, 1) * this, divided by the resulting w unless w is 0.
    /// </summary>
    private void TransformPoint(double pX, double pY, double pZ, out double pOutX, out double pOutY, out double pOutZ)
    {
      double[] m = mValues;
      double w = pX * m[3] + pY * m[7] + pZ * m[11] + m[15];
      double s = w != 0.0 ? 1.0 / w : 1.0;
      pOutX = (pX * m[0] + pY * m[4] + pZ * m[8] + m[12]) * s;
      pOutY = (pX * m[1] + pY * m[5] + pZ * m[9] + m[13]) * s;
      pOutZ = (pX * m[2] + pY * m[6] + pZ * m[10] + m[14]) * s;
    }
  }
}
