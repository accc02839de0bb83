using UnityEngine;

namespace Uniblocks {
	/// <summary>
	/// Auto connection of rails with a trigger collider
	/// </summary>
	public class AutoConnectionRailsWithTriggerVoxelEvents : AutoConnectionSlidePipeVoxelEvents {
		/// <summary>
		/// Unity layer index for the trigger, valid from 0 to 31.
		/// </summary>
		public int layer;

		/// <summary>
		/// Changes placed block and spawns collider.
		/// </summary>
		/// <param name="voxelInfo">Voxel info.</param>
		public override void OnBlockPlace(VoxelInfo voxelInfo) {
			base.OnBlockPlace(voxelInfo);
			SpawnCollider(voxelInfo);
		}
		
		/// <summary>
		/// Changes rebuildes blocks. Call base.OnBlockRebuilded, if you want to keep the function of automatically changing the bottom end of a slide pipe.
		/// </summary>
		/// <param name="chunk">Chunk.</param>
		/// <param name="x">The x coordinate.</param>
		/// <param name="y">The y coordinate.</param>
		/// <param name="z">The z coordinate.</param>
		public override void OnBlockRebuilded(ChunkData chunk, int x, int y, int z) {
			// The base connection logic runs first, so the voxel read back for the collider
			// reflects any change it made.
			base.OnBlockRebuilded(chunk, x, y, z);
			SpawnCollider(chunk.GetVoxelInfo(x, y, z));
		}

		/// <summary>
		/// Spawns the collider at the position of the voxel.
		/// </summary>
		/// <param name="voxelInfo">Voxel info.</param>
		private void SpawnCollider(VoxelInfo voxelInfo) {
			Vector3 position = voxelInfo.chunk.VoxelIndexToPosition(voxelInfo.index);
			
			GameObject field = new GameObject("RailTrigger");
			field.SetLayerRecursively(layer);
			
			
			field.AddComponent<BoxCollider>().isTrigger = true;
			
			field.transform.position = position;
			
			GameObject chunk = ChunkManager.GetChunk(voxelInfo.chunk.ChunkIndex);
			// SetParent keeps the world position set above, so the trigger stays on the voxel; if
			// no chunk object is found, it stays at the scene root.
			if (chunk != null) field.transform.SetParent(chunk.transform);
		}
	}
}
