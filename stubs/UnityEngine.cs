// Stands in for the Unity engine: only the members that src/ and example/ call.
using System.Collections.Generic;

namespace UnityEngine
{
	public class GameObject
	{
		public List<MonoBehaviour> components = new();
		public bool destroyed;
		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			components.Add(new T { gameObject = this });
			return (T)components[^1];
		}
		public T GetComponent<T>() => (T)(object)components.Find(c => c is T);
	}

	public class MonoBehaviour
	{
		public GameObject gameObject;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
		/// <summary>
		/// Unity destroys the object after the current frame; this stub only sets the flag that
		/// Scene checks before sending messages.
		/// </summary>
		public static void Destroy(GameObject obj) => obj.destroyed = true;
	}

	public class Rigidbody : MonoBehaviour
	{
		public Vector3 velocity, position;
		public void AddForce(Vector3 force) => velocity = velocity + force * 0.02f;
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
		public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
	}

	public static class Mathf
	{
		public static float Pow(float f, float p) => System.MathF.Pow(f, p);
	}

	public static class Input
	{
		public static Dictionary<string, float> axes = new();
		public static float GetAxis(string axisName) => axes[axisName];
	}

	public class Collision { public GameObject gameObject; }
}

namespace UnityEngine.UI
{
	public class Text : MonoBehaviour { public string text; }
}

namespace UnityEngine.SceneManagement { }
