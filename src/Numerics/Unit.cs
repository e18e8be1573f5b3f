using UnityEngine;

namespace ST.Numerics
{
    /// <summary>A vector in the camera's own terms: how far it reaches to the front, to the right and up.</summary>
    public readonly struct Unit
    {
        public Unit(float front, float right, float up)
        {
            Front = front;
            Right = right;
            Up = up;
        }

        public float Front { get; }

        public float Right { get; }

        public float Up { get; }

        public static Unit Cross(Unit a, Unit b)
        {
            return Vector3.Cross(a.ToVector3(), b.ToVector3()).ToUnits();
        }

        /// <summary>
        /// The point turned by the degrees about the axis through the center (Rodrigues' rotation). An axis of no
        /// length names no direction to turn about, so the point stays.
        /// </summary>
        public static Unit RotatedAround(Unit point, Vector3 center, Unit axis, float degrees)
        {
            var k = axis.ToVector3();
            var length = k.magnitude;
            if (length == 0)
                return point;
            k = k * (1 / length);
            var v = point.ToVector3() - center;
            var radians = degrees * Mathf.Deg2Rad;
            var cos = System.MathF.Cos(radians);
            var rotated = v * cos + Vector3.Cross(k, v) * System.MathF.Sin(radians) + k * (Vector3.Dot(k, v) * (1 - cos));
            return (rotated + center).ToUnits();
        }

        public Vector3 ToVector3() => new Vector3(Right, Up, Front);

        public override string ToString() => $"(Front:{Front:F2}, Right:{Right:F2}, Up:{Up:F2})";
    }

    public static class NewUnit
    {
        public static Unit Right => new Unit(0, 1, 0);

        /// <summary>A turn as one vector: along the axis, as long as the angle in degrees.</summary>
        public static Unit AroundAxisDegree(Unit axis, float degree)
        {
            var length = axis.ToVector3().magnitude;
            return length == 0 ? axis : (axis.ToVector3() * (degree / length)).ToUnits();
        }
    }

    public static class UnitExtensions
    {
        /// <summary>Unity's x, y and z are the right, up and front of the camera's terms.</summary>
        public static Unit ToUnits(this Vector3 vector)
        {
            return new Unit(vector.z, vector.x, vector.y);
        }
    }
}
