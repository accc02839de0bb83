// Stands in for the Unity engine.
using System.Collections.Generic;

namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;

		public Vector3(float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public class BoxCollider {
		public bool isTrigger;
	}

	public class Transform : List<Transform> {
		public Vector3 position;
		public GameObject gameObject;

		public void SetParent(Transform parent) {
			parent.Add(this);
		}
	}

	public class GameObject : List<object> {
		public int layer;
		public Transform transform;

		/// <summary>
		/// The name is ignored here; Unity would store it as name.
		/// </summary>
		public GameObject(string name) {
			transform = new Transform { gameObject = this };
		}

		public T AddComponent<T>() where T : new() {
			T component = new T();
			Add(component);
			return component;
		}
	}
}
