// Does the engine's part: places and rebuilds rails.
using UnityEngine;
using Uniblocks;

class Program {
	static void Main() {
		// Chunk x index 1 offsets world x by 16: voxel (2,1,2) sits at (18,1,2).
		ChunkData chunk = new ChunkData { ChunkIndex = new Index { x = 1 } };
		// Registered under the chunk's own index so ChunkManager lookups reach this object.
		GameObject chunkObject = ChunkManager.Chunks[chunk.ChunkIndex] = new GameObject("Chunk");
		AutoConnectionRailsWithTriggerVoxelEvents rails = new AutoConnectionRailsWithTriggerVoxelEvents { pipe = 1, bottomEnd = 2, layer = 8 };
		rails.OnBlockPlace(chunk.GetVoxelInfo(2, 1, 2));
		rails.OnBlockPlace(chunk.GetVoxelInfo(2, 0, 2));
		// Rebuilds the upper voxel once the one beneath it exists.
		rails.OnBlockRebuilded(chunk, 2, 1, 2);
		System.Console.WriteLine("voxels " + chunk.voxels[2, 0, 2] + " " + chunk.voxels[2, 1, 2]);
		foreach (Transform child in chunkObject.transform) {
			Vector3 position = child.position;
			// Each child's first component must be a BoxCollider, else the cast throws.
			System.Console.WriteLine(position.x + "," + position.y + "," + position.z + " layer " + child.gameObject.layer + " " + ((BoxCollider)child.gameObject[0]).isTrigger);
		}
	}
}
