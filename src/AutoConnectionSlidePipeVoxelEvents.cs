namespace Uniblocks {
	/// <summary>
	/// Connects slide pipes: a voxel on a pipe piece or bottom end is a pipe piece, else a bottom end.
	/// </summary>
	public class AutoConnectionSlidePipeVoxelEvents {
		public ushort pipe, bottomEnd;

		public virtual void OnBlockPlace(VoxelInfo voxelInfo) {
			Connect(voxelInfo.chunk, voxelInfo.index.x, voxelInfo.index.y, voxelInfo.index.z);
		}

		public virtual void OnBlockRebuilded(ChunkData chunk, int x, int y, int z) {
			Connect(chunk, x, y, z);
		}

		private void Connect(ChunkData chunk, int x, int y, int z) {
			ushort[,,] voxels = chunk.voxels;
			voxels[x, y, z] = y > 0 && (voxels[x, y - 1, z] == pipe || voxels[x, y - 1, z] == bottomEnd) ? pipe : bottomEnd;
		}
	}
}
