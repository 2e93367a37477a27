/*
 * Keeps static, process-wide lists of meshes keyed by vertex count, so a mesh of a given size can
 * be stored and later taken back instead of built anew. StoreMesh files a mesh under its
 * vertexCount, and RestoreMeshBySize pops the most recently stored mesh for that count.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Dallato {
    public static class MeshPools {
        private static readonly Dictionary<int, List<Mesh>> meshesBySize = new Dictionary<int, List<Mesh>>();

        public static bool RestoreMeshBySize(int numVertices, out Mesh mesh) {
            List<Mesh> meshes = null;

            if (meshesBySize.TryGetValue(numVertices, out meshes) && meshes.Count > 0) {
                mesh = meshes[meshes.Count - 1];
                meshes.RemoveAt(meshes.Count - 1);
                // A stored mesh that Unity has since destroyed compares equal to null, so it is
                // taken off the list yet reported as a miss.
                return mesh != null;
            }
            mesh = null;
            return false;
        }

        public static void StoreMesh(Mesh mesh) {
            List<Mesh> meshes = null;

            if (mesh.vertices != null && mesh.vertexCount != 0) {
                if (!meshesBySize.TryGetValue(mesh.vertexCount, out meshes)) {
                    meshesBySize[mesh.vertexCount] = meshes = new List<Mesh>();
                }
                meshes.Add(mesh);
            }
        }
    }
}
