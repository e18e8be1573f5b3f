// Stands in for Unity's math types: vectors, a quaternion for orientation, 4x4 matrices, rectangles and Mathf, and for
// the LayerMask and RaycastHit values that the collider extension keeps.
using System;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// This stub defines no == operator for Vector3, so only exact field equality is available.
    /// Unity's == counts vectors less than about 1e-5 apart as equal.
    /// </summary>
    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 zero => new Vector3(0, 0, 0);

        public static Vector3 forward => new Vector3(0, 0, 1);

        public float magnitude => MathF.Sqrt(x * x + y * y + z * z);

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);

        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);

        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);

        public static float Dot(Vector3 a, Vector3 b) => a.x * b.x + a.y * b.y + a.z * b.z;

        public static Vector3 Cross(Vector3 a, Vector3 b) => new Vector3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);

        public static float Distance(Vector3 a, Vector3 b) => (a - b).magnitude;

        public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
    }

    public struct Quaternion
    {
        public float x;
        public float y;
        public float z;
        public float w;

        public Quaternion(float x, float y, float z, float w)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.w = w;
        }

        public static Quaternion identity => new Quaternion(0, 0, 0, 1);

        /// <summary>Rotates the point: v + 2w(q x v) + 2q x (q x v).</summary>
        public static Vector3 operator *(Quaternion rotation, Vector3 point)
        {
            var q = new Vector3(rotation.x, rotation.y, rotation.z);
            var t = Vector3.Cross(q, point) * 2;
            return point + t * rotation.w + Vector3.Cross(q, t);
        }
    }

    public struct Rect
    {
        public float x;
        public float y;
        public float width;
        public float height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }

        public override string ToString() => $"(x:{x:F2}, y:{y:F2}, width:{width:F2}, height:{height:F2})";
    }

    /// <summary>Indexed [row, column], as Unity's.</summary>
    public unsafe struct Matrix4x4
    {
        private fixed float m[16];

        public float this[int row, int column]
        {
            get => m[row * 4 + column];
            set => m[row * 4 + column] = value;
        }

        public static Matrix4x4 Scale(Vector3 v)
        {
            var r = new Matrix4x4();
            r[0, 0] = v.x;
            r[1, 1] = v.y;
            r[2, 2] = v.z;
            r[3, 3] = 1;
            return r;
        }

        public static Matrix4x4 Perspective(float fov, float aspect, float zNear, float zFar)
        {
            var f = 1 / MathF.Tan(fov * Mathf.Deg2Rad / 2);
            var r = new Matrix4x4();
            r[0, 0] = f / aspect;
            r[1, 1] = f;
            r[2, 2] = (zFar + zNear) / (zNear - zFar);
            r[2, 3] = 2 * zFar * zNear / (zNear - zFar);
            r[3, 2] = -1;
            return r;
        }

        public static Matrix4x4 Ortho(float left, float right, float bottom, float top, float zNear, float zFar)
        {
            var r = new Matrix4x4();
            r[0, 0] = 2 / (right - left);
            r[1, 1] = 2 / (top - bottom);
            r[2, 2] = -2 / (zFar - zNear);
            r[0, 3] = -(right + left) / (right - left);
            r[1, 3] = -(top + bottom) / (top - bottom);
            r[2, 3] = -(zFar + zNear) / (zFar - zNear);
            r[3, 3] = 1;
            return r;
        }

        public static Matrix4x4 operator *(Matrix4x4 a, Matrix4x4 b)
        {
            var r = new Matrix4x4();
            for (var row = 0; row < 4; row++)
            {
                for (var column = 0; column < 4; column++)
                {
                    for (var k = 0; k < 4; k++)
                        r[row, column] += a[row, k] * b[k, column];
                }
            }
            return r;
        }
    }

    public static class Mathf
    {
        public const float Deg2Rad = MathF.PI / 180;

        public static float Sign(float f) => f >= 0 ? 1 : -1;

        public static float Abs(float f) => MathF.Abs(f);

        public static float Tan(float f) => MathF.Tan(f);

        public static float Max(float a, float b) => MathF.Max(a, b);

        public static int CeilToInt(float f) => (int)MathF.Ceiling(f);

        public static bool Approximately(float a, float b)
        {
            return MathF.Abs(b - a) < MathF.Max(1e-6f * MathF.Max(MathF.Abs(a), MathF.Abs(b)), float.Epsilon * 8);
        }
    }

    public struct LayerMask
    {
        public int value;
    }

    public struct RaycastHit
    {
        public float distance;
    }
}
