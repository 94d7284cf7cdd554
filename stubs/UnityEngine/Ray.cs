// Stand-in for UnityEngine.Ray, Plane and RaycastHit: a ray, a plane it may cross, and where it hits.
namespace UnityEngine
{
    public struct Ray
    {
        public Ray(Vector3 Origin, Vector3 Direction)
        {
            origin = Origin;
            direction = Direction;
        }

        public Vector3 origin { get; private set; }
        public Vector3 direction { get; private set; }

        public Vector3 GetPoint(float Distance)
        {
            return origin + direction * Distance;
        }
    }

    public struct Plane
    {
        private readonly Vector3 normal;
        private readonly float distance;

        public Plane(Vector3 InNormal, Vector3 InPoint)
        {
            normal = InNormal;
            distance = -Dot(InNormal, InPoint);
        }

        /// <summary>
        /// True when the ray crosses the plane ahead of its origin; Enter is how far along.
        /// </summary>
        public bool Raycast(Ray R, out float Enter)
        {
            float Along = Dot(R.direction, normal);
            Enter = Along == 0f ? 0f : -(Dot(R.origin, normal) + distance) / Along;
            return Along != 0f && Enter > 0f;
        }

        private static float Dot(Vector3 A, Vector3 B)
        {
            return A.x * B.x + A.y * B.y + A.z * B.z;
        }
    }

    public struct RaycastHit
    {
        public Vector3 point;
    }
}
