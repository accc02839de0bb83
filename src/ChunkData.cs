/*
 * Holds one chunk's 16×16×16 voxel ids and turns a local voxel index into a world position by
 * adding sixteen times the chunk index on each axis.
 */
using UnityEngine;

namespace Uniblocks {
	public struct Index {
		public int x, y, z;
	}

	public class VoxelInfo {
		public ChunkData chunk;
		public Index index;
	}

	public class ChunkData {
		public Index ChunkIndex;
		public ushort[,,] voxels = new ushort[16, 16, 16];

		public VoxelInfo GetVoxelInfo(int x, int y, int z) {
			return new VoxelInfo { chunk = this, index = new Index { x = x, y = y, z = z } };
		}

		public Vector3 VoxelIndexToPosition(Index index) {
			return new Vector3(ChunkIndex.x * 16 + index.x, ChunkIndex.y * 16 + index.y, ChunkIndex.z * 16 + index.z);
		}
	}
}
