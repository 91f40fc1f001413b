using UnityEngine;

// set normal direction and order vertices so that the meshes render
// sphere
public class FlipNormals : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// MeshFilter.mesh gives this object its own mesh instance, so the shared asset stays
		// unchanged.
		Mesh mesh = GetComponent<MeshFilter> ().mesh;
		Vector3[] normals = mesh.normals;

		//invert normals
		for (int i = 0; i < normals.Length; i++) {
			normals [i] = -1 * normals [i];
		}
		mesh.normals = normals;
		//set correct order of vertices
		for (int m = 0; m < mesh.subMeshCount; m++)
		{
			int[] triangles = mesh.GetTriangles (m);
			for (int i = 0; i < triangles.Length; i += 3)
			{
				// Swapping two indices reverses each triangle's winding to match the inverted
				// normals.
				int temp = triangles [i + 0];
				triangles [i + 0] = triangles [i + 1];
				triangles [i + 1] = temp;
			}
			mesh.SetTriangles (triangles, m);
		}
	}
}
