/*
 * Drives a planet shader's parameters from held keys, for live editing. Start takes this object's
 * renderer and sets its material to the "Human Unit/Planet" shader. Each Update shifts water,
 * temperature, clouds, fertility and population by 0.01 per frame for each held key of a pair. It
 * then pushes all of them, plus a seed, to the material every frame.
 */
using UnityEngine;
using ControlFreak2;

public class PlanetEditControlArtic : MonoBehaviour
{
	public Renderer rend;
	private float waterlevel;
	private float temperaturelevel;
	private float clouds;
	private float fertility;
	private float population;
	private float frost;
	private float heat;
	private float seed;

	void Start()
	{
		rend = GetComponent<Renderer>();
		// The material property yields a per-renderer instance, so other objects using the same
		// material asset keep their settings.
		rend.material.shader = Shader.Find("Human Unit/Planet");
	}
	void Update()
	{
		if (CF2Input.GetKey(KeyCode.A))
		{
			// The change is made per frame with no lower or upper bound, so a 60-frame hold of A
			// adds 0.6.
			waterlevel += 0.01f;
		}
		rend.material.SetFloat("_WaterLevel", waterlevel);
		
		if (CF2Input.GetKey(KeyCode.D))
		{
			waterlevel -= 0.01f;
		}
		rend.material.SetFloat("_WaterLevel", waterlevel);

		if (CF2Input.GetKey(KeyCode.J))
		{
			temperaturelevel -= 0.01f;
		}
		rend.material.SetFloat("_Temperature", temperaturelevel);
		// The temperature value doubles as the frost value.
		rend.material.SetFloat("_Frost", temperaturelevel);
		rend.material.SetFloat("_Heat", heat);

		if (CF2Input.GetKey(KeyCode.O))
		{
			temperaturelevel += 0.01f;
		}
		rend.material.SetFloat("_Temperature", temperaturelevel);
		rend.material.SetFloat("_Frost", temperaturelevel);
		rend.material.SetFloat("_Heat", heat);

		if (CF2Input.GetKey(KeyCode.G))
		{
			clouds += 0.01f;
		}
		rend.material.SetFloat("_CloudsAmount", clouds);
		
		if (CF2Input.GetKey(KeyCode.H))
		{
			clouds -= 0.01f;
		}
		rend.material.SetFloat("_CloudsAmount", clouds);

		if (CF2Input.GetKey(KeyCode.R))
		{
			fertility += 0.01f;
		}
		rend.material.SetFloat("_Fertility", fertility);
		
		if (CF2Input.GetKey(KeyCode.T))
		{
			fertility -= 0.01f;
		}
		rend.material.SetFloat("_Fertility", fertility);

		if (CF2Input.GetKey(KeyCode.Y))
		{
			population += 0.01f;
		}
		rend.material.SetFloat("_Population", population);
		
		if (CF2Input.GetKey(KeyCode.Slash))
		{
			population -= 0.01f;
		}
		rend.material.SetFloat("_Population", population);

		if (CF2Input.GetKeyDown(KeyCode.KeypadEnter))
		{
			// A new seed is drawn only on the frame Enter is pressed; at startup it is 0.
			seed = Random.Range(0f, 700f);
		}
		rend.material.SetFloat("_RandomSeed", seed);
	}
}
