// The plug-in's math types of the native half and the operations the managed half calls on them.
using System;

namespace TransformMath
{
   internal struct AABoundingBox { internal Vector3 min, max; }
   internal struct MathDx { }
   /// <summary>
   /// Stored row-major: the element at row r and column c is m[r * 3 + c]. Matrix3FromQuaternion
   /// and Multiply both index it this way.
   /// </summary>
   internal unsafe struct Matrix3 { internal fixed float m[9]; }
   internal unsafe struct Matrix4 { internal fixed float m[16]; }
   internal struct Plane { }
   internal struct Quaternion { internal float x, y, z, w; }
   internal struct Ray { }
   namespace SSE
   {
      /// <summary>
      /// Row-major like the float matrices: Matrix4dSet writes m11..m14 to m[0..3].
      /// </summary>
      internal unsafe struct Matrix4d { internal fixed double m[16]; internal enum InitiaizeType { } }
      internal struct Vector3d { internal double x, y, z; internal enum InitiaizeType { } }
   }
   internal struct Vector3 { internal float x, y, z; }
}

internal static unsafe partial class Module1
{
   internal static float Vector3Dot(TransformMath.Vector3* a, TransformMath.Vector3* b)
   {
      return a->x * b->x + a->y * b->y + a->z * b->z;
   }

   /// <summary>
   /// Scales a in place and returns the same pointer, so the input vector itself changes.
   /// </summary>
   internal static TransformMath.Vector3* Vector3Scale(TransformMath.Vector3* a, float factor)
   {
      a->x *= factor;
      a->y *= factor;
      a->z *= factor;
      return a;
   }

   internal static float QuaternionDot(TransformMath.Quaternion* a, TransformMath.Quaternion* b)
   {
      return a->x * b->x + a->y * b->y + a->z * b->z + a->w * b->w;
   }

   /// <summary>
   /// Works in place like Vector3Scale, on all four components.
   /// </summary>
   internal static TransformMath.Quaternion* QuaternionScale(TransformMath.Quaternion* a, float factor)
   {
      a->x *= factor;
      a->y *= factor;
      a->z *= factor;
      a->w *= factor;
      return a;
   }

   // The rotation by angle (radians) about the unit axis.
   internal static void QuaternionFromAxisAngle(TransformMath.Quaternion* q, TransformMath.Vector3* axis, float angle)
   {
      // Uses the half angle. For example, a quarter turn (π/2) about the z axis (0, 0, 1) gives s
      // = c ≈ 0.7071, so q = (0, 0, 0.7071, 0.7071). An axis that is not unit length gives a
      // quaternion that is not unit length.
      float s = (float)Math.Sin(angle * 0.5), c = (float)Math.Cos(angle * 0.5);
      q->x = axis->x * s;
      q->y = axis->y * s;
      q->z = axis->z * s;
      q->w = c;
   }

   internal static void Matrix3SetDiagonal(TransformMath.Matrix3* a, float diagonal) { SetDiagonal(a->m, 3, diagonal); }
   internal static void Matrix4SetDiagonal(TransformMath.Matrix4* a, float diagonal) { SetDiagonal(a->m, 4, diagonal); }
   internal static void Matrix3Multiply(TransformMath.Matrix3* a, TransformMath.Matrix3* m1, TransformMath.Matrix3* m2) { Multiply(a->m, m1->m, m2->m, 3); }
   internal static void Matrix4Multiply(TransformMath.Matrix4* a, TransformMath.Matrix4* m1, TransformMath.Matrix4* m2) { Multiply(a->m, m1->m, m2->m, 4); }

   /// <summary>
   /// Expects a unit quaternion. For q = (0, 0, 0.7071, 0.7071), the result is m[0] = 0, m[1] = -1,
   /// m[3] = 1, m[4] = 0, m[8] = 1. Applied to the column vector (1, 0, 0), this gives (0, 1, 0).
   /// </summary>
   internal static void Matrix3FromQuaternion(TransformMath.Matrix3* a, TransformMath.Quaternion* q)
   {
      float x = q->x, y = q->y, z = q->z, w = q->w;
      float* m = a->m;
      m[0] = 1 - 2 * (y * y + z * z); m[1] = 2 * (x * y - z * w); m[2] = 2 * (x * z + y * w);
      m[3] = 2 * (x * y + z * w); m[4] = 1 - 2 * (x * x + z * z); m[5] = 2 * (y * z - x * w);
      m[6] = 2 * (x * z - y * w); m[7] = 2 * (y * z + x * w); m[8] = 1 - 2 * (x * x + y * y);
   }

   internal static void Matrix4dSet(TransformMath.SSE.Matrix4d* a, double m11, double m12, double m13, double m14, double m21, double m22, double m23, double m24, double m31, double m32, double m33, double m34, double m41, double m42, double m43, double m44)
   {
      // Writes the arguments row by row, so m21 lands in m[4].
      double[] values = { m11, m12, m13, m14, m21, m22, m23, m24, m31, m32, m33, m34, m41, m42, m43, m44 };
      for (int i = 0; i < 16; i++)
         a->m[i] = values[i];
   }

   // Scales the matrix's axes: the columns of x, y and z.
   internal static void Matrix4dScaleAxes(TransformMath.SSE.Matrix4d* a, double x, double y, double z)
   {
      // Multiplies columns 0, 1 and 2 of every row and leaves column 3 alone. With x = 2, the
      // entries m[0], m[4], m[8] and m[12] double.
      for (int row = 0; row < 4; row++)
      {
         a->m[row * 4] *= x;
         a->m[row * 4 + 1] *= y;
         a->m[row * 4 + 2] *= z;
      }
   }

   internal static double Vector3dDistance(TransformMath.SSE.Vector3d* a, TransformMath.SSE.Vector3d* b)
   {
      double dx = a->x - b->x, dy = a->y - b->y, dz = a->z - b->z;
      return Math.Sqrt(dx * dx + dy * dy + dz * dz);
   }

   /// <summary>
   /// The diagonal entries are the indices that divide evenly by n + 1: 0, 4 and 8 for n = 3, and
   /// 0, 5, 10 and 15 for n = 4. Every other entry becomes 0.
   /// </summary>
   private static void SetDiagonal(float* m, int n, float diagonal)
   {
      for (int i = 0; i < n * n; i++)
         m[i] = i % (n + 1) == 0 ? diagonal : 0f;
   }

   /// <summary>
   /// Computes result = a × b in row-major order. The product is built in a stack buffer of 9 or 16
   /// floats and only then copied out. Because of that, result may be the same matrix as a or b, as
   /// in Matrix4Multiply(a, a, b).
   /// </summary>
   private static void Multiply(float* result, float* a, float* b, int n)
   {
      float* product = stackalloc float[n * n];
      for (int row = 0; row < n; row++)
         for (int column = 0; column < n; column++)
         {
            float sum = 0f;
            for (int k = 0; k < n; k++)
               sum += a[row * n + k] * b[k * n + column];
            product[row * n + column] = sum;
         }
      for (int i = 0; i < n * n; i++)
         result[i] = product[i];
   }
}
