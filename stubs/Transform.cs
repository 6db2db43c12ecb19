// Stand-in for the Unity engine (not Unity itself): the transform of an object, with its parents.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum Space { World, Self }

	public class Transform : Component
	{
		Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform>();

		public Vector3 localPosition;
		Quaternion unitRotation = Quaternion.identity;
		public Vector3 localScale = Vector3.one;

		/// <summary>Stored scaled to unit length, as in the engine: scripts write the quaternion's components directly.</summary>
		public Quaternion localRotation
		{
			get { return unitRotation; }
			set { unitRotation = value.normalized; }
		}

		/// <summary>Setting it keeps the world position and rotation, as in the engine.</summary>
		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				Vector3 worldPosition = position;
				Quaternion worldRotation = rotation;
				if (parentTransform != null) parentTransform.children.Remove(this);
				parentTransform = value;
				if (value != null) value.children.Add(this);
				position = worldPosition;
				rotation = worldRotation;
			}
		}

		/// <summary>A point in this object's space, through its scale, rotation and position and then its parents'.</summary>
		Vector3 TransformPoint(Vector3 point)
		{
			Vector3 inParent = localRotation * Vector3.Scale(localScale, point) + localPosition;
			return parentTransform == null ? inParent : parentTransform.TransformPoint(inParent);
		}

		Vector3 InverseTransformPoint(Vector3 point)
		{
			Vector3 inParent = parentTransform == null ? point : parentTransform.InverseTransformPoint(point);
			Vector3 unrotated = Quaternion.Inverse(localRotation) * (inParent - localPosition);
			return new Vector3(unrotated.x / localScale.x, unrotated.y / localScale.y, unrotated.z / localScale.z);
		}

		public Vector3 position
		{
			get { return parentTransform == null ? localPosition : parentTransform.TransformPoint(localPosition); }
			set { localPosition = parentTransform == null ? value : parentTransform.InverseTransformPoint(value); }
		}

		public Quaternion rotation
		{
			get { return parentTransform == null ? localRotation : parentTransform.rotation * localRotation; }
			set { localRotation = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * value; }
		}

		public Vector3 eulerAngles
		{
			get { return rotation.eulerAngles; }
			set { rotation = Quaternion.Euler(value); }
		}

		public Vector3 forward
		{
			get { return rotation * Vector3.forward; }
			set { rotation = Quaternion.LookRotation(value); }
		}

		/// <summary>Moves along the object's own axes.</summary>
		public void Translate(Vector3 translation) { position += rotation * translation; }

		public void Translate(float x, float y, float z) { Translate(new Vector3(x, y, z)); }

		/// <summary>Turns by Euler angles about the object's own axes, or the world's.</summary>
		public void Rotate(Vector3 eulers, Space relativeTo = Space.Self)
		{
			Quaternion turn = Quaternion.Euler(eulers);
			if (relativeTo == Space.Self) localRotation = localRotation * turn;
			else rotation = turn * rotation;
		}

		public void Rotate(float x, float y, float z, Space relativeTo = Space.Self) { Rotate(new Vector3(x, y, z), relativeTo); }

		/// <summary>Turns by angle degrees about an axis of the object's own space.</summary>
		public void Rotate(Vector3 axis, float angle) { localRotation = localRotation * Quaternion.AngleAxis(angle, axis); }

		public void LookAt(Transform target) { rotation = Quaternion.LookRotation(target.position - position); }
	}
}
