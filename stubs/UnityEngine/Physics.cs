// Stand-in for the Unity engine: Unity is not rebuilt. One orthographic camera, one unit a pixel,
// looking along +z, and box colliders hit by its rays; only the members that the game's scripts and
// stubs/ call.
namespace UnityEngine
{
	public class Camera : Component
	{
		public static Camera main
		{
			get { return FindObjectOfType<Camera>(); }
		}

		/// <summary>
		/// The screen's centre looks at the camera's x and y.
		/// </summary>
		public Ray ScreenPointToRay(Vector3 position)
		{
			Vector3 at = transform.position;
			return new Ray(new Vector3(position.x - Screen.width * 0.5f + at.x, position.y - Screen.height * 0.5f + at.y, at.z));
		}

		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			Vector3 at = transform.position;
			return new Vector3(position.x - at.x + Screen.width * 0.5f, position.y - at.y + Screen.height * 0.5f, position.z - at.z);
		}
	}

	/// <summary>
	/// A ray from the camera, along +z.
	/// </summary>
	public struct Ray
	{
		public Vector3 origin;

		public Ray(Vector3 origin)
		{
			this.origin = origin;
		}
	}

	public struct RaycastHit
	{
		public Transform transform { get; internal set; }
	}

	public class BoxCollider : Component
	{
		public Vector3 center { get; set; }
		public Vector3 size { get; set; }
	}

	public static class Physics
	{
		/// <summary>
		/// Hits the nearest box in front of the ray, along +z, whose x/y extent holds the ray.
		/// </summary>
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = new RaycastHit();
			float nearest = maxDistance;
			foreach (BoxCollider box in Object.FindObjectsOfType<BoxCollider>())
			{
				Vector3 at = box.transform.position;
				float distance = at.z + box.center.z - box.size.z * 0.5f - ray.origin.z;
				if (Mathf.Abs(ray.origin.x - at.x - box.center.x) <= box.size.x * 0.5f && Mathf.Abs(ray.origin.y - at.y - box.center.y) <= box.size.y * 0.5f && distance >= 0f && distance <= nearest)
				{
					nearest = distance;
					hitInfo.transform = box.transform;
				}
			}
			return hitInfo.transform;
		}
	}
}
