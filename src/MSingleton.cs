/*
 * Each Awake overwrites the static Instance, one per T, with this object.
 */
using UnityEngine;

public class MSingleton<T> : MonoBehaviour where T : MSingleton<T> {

	public static T Instance;

	protected virtual void Awake () {
		Instance = (T)this;
	}
}
