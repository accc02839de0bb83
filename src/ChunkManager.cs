/*
 * Keeps a static dictionary from chunk index to game object and can set a layer through a whole
 * object hierarchy.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Uniblocks {
	public static class ChunkManager {
		public static Dictionary<Index, GameObject> Chunks = new Dictionary<Index, GameObject>();

		public static GameObject GetChunk(Index index) {
			// An unregistered index gives null.
			return Chunks.GetValueOrDefault(index);
		}

		public static void SetLayerRecursively(this GameObject gameObject, int layer) {
			gameObject.layer = layer;
			foreach (Transform child in gameObject.transform) child.gameObject.SetLayerRecursively(layer);
		}
	}
}
