/*
 * The down arrow spawns Prefab at a random point inside a center/size box, under this object's
 * parent. The box is drawn as a red gizmo when the object is selected.
 */
using UnityEngine;
using ControlFreak2;

public class SpawnRadius : MonoBehaviour {

    public Vector3 center;
    public Vector3 size;

    public GameObject Prefab;

	void Start () {
		
	}

	void Update () {
        if (CF2Input.GetKeyDown(KeyCode.DownArrow))
        {
            SpawnObject();
        }

    }

    public void SpawnObject()
    {
        // Each axis is uniform within half the size on either side of center. For example, size
        // (10,0,4) gives x in -5..5, y 0 and z in -2..2.
        Vector3 pos = center + new Vector3(Random.Range(-size.x / 2, size.x / 2),
            Random.Range(-size.y / 2, size.y / 2),
            Random.Range(-size.z / 2, size.z / 2));
        Instantiate(Prefab, pos, Quaternion.identity, transform.parent);
    }

    private void OnDrawGizmosSelected()
    {
        Gizmos.color = new Color(1, 0, 0, 0.5f);
        Gizmos.DrawCube(center, size);
    }



}
