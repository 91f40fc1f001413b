// Stand-in for the Unity engine: cameras, lights, materials, meshes and effects. Nothing is drawn;
// each keeps the values the scripts give it. Not Unity's code; a plain replacement that lets the
// project's scripts run here.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Shader : Object
    {
        /// <summary>
        /// Any name gives a new shader, unlike Unity, which returns null when no shader has that
        /// name.
        /// </summary>
        public static Shader Find(string name) => new Shader { name = name };
    }

    public class Material : Object
    {
        readonly Dictionary<string, float> floats = new Dictionary<string, float>();

        public Shader shader;

        public Material(string name)
        {
            this.name = name;
        }

        public void SetFloat(string name, float value)
        {
            floats[name] = value;
        }

        public float GetFloat(string name) => floats.TryGetValue(name, out float value) ? value : 0f;

        public override string ToString() => $"{name} (shader {shader?.name ?? "none"}" + string.Concat(floats.Select(f => $", {f.Key} {f.Value:0.###}")) + ")";
    }

    public class Renderer : Component
    {
        Material own;

        public bool enabled = true;

        public Material material
        {
            get => own ??= new Material(gameObject.name);
            set => own = value;
        }
    }

    public class MeshRenderer : Renderer
    {
    }

    public class Skybox : Behaviour
    {
    }

    public class Light : Behaviour
    {
        public float intensity = 1f;
    }

    public class ParticleSystem : Component
    {
        public bool isPlaying;

        public void Play()
        {
            isPlaying = true;
        }
    }

    public class Animator : Behaviour
    {
        public string trigger;

        public void SetTrigger(string name)
        {
            trigger = name;
        }
    }

    public class Mesh : Object
    {
        readonly List<int[]> triangles = new List<int[]> { new int[0] };

        public Vector3[] normals = new Vector3[0];

        public int subMeshCount
        {
            get => triangles.Count;
            set
            {
                while (triangles.Count < value)
                    triangles.Add(new int[0]);
                triangles.RemoveRange(value, triangles.Count - value);
            }
        }

        public int[] GetTriangles(int submesh) => (int[])triangles[submesh].Clone();

        public void SetTriangles(int[] triangles, int submesh)
        {
            this.triangles[submesh] = (int[])triangles.Clone();
        }

        internal Mesh Copy()
        {
            Mesh copy = new Mesh { name = name, normals = (Vector3[])normals.Clone(), subMeshCount = subMeshCount };
            for (int i = 0; i < subMeshCount; i++)
                copy.SetTriangles(GetTriangles(i), i);
            return copy;
        }

        public override string ToString() => $"normals {string.Join(" ", normals)}, triangles " + string.Join(" / ", triangles.Select(t => string.Join(" ", t)));
    }

    public class MeshFilter : Component
    {
        Mesh own;

        public Mesh sharedMesh;

        public Mesh mesh => own != null && own == sharedMesh ? own : own = sharedMesh = sharedMesh?.Copy();
    }

    public class Terrain : Behaviour
    {
        public float detailObjectDistance = 80f;

        public static Terrain activeTerrain => Host.Running<Terrain>().FirstOrDefault(t => t.enabled);
    }

    public class Camera : Behaviour
    {
        /// <summary>
        /// Rays use a fixed 800 by 600 screen and a 60-degree field of view, unlike Unity, which
        /// uses the real screen size and the camera's adjustable fieldOfView.
        /// </summary>
        const float width = 800f, height = 600f, fieldOfView = 60f;

        public static Camera main => Host.Running<Camera>().FirstOrDefault(c => c.enabled && c.tag == "MainCamera");

        public Ray ScreenPointToRay(Vector3 pos)
        {
            float half = Mathf.Sin(fieldOfView * Mathf.Deg2Rad / 2f) / Mathf.Cos(fieldOfView * Mathf.Deg2Rad / 2f);
            Vector3 local = new Vector3((pos.x / width * 2f - 1f) * half * width / height, (pos.y / height * 2f - 1f) * half, 1f);
            return new Ray(transform.position, transform.rotation * local);
        }
    }
}
