/*
 * Held keys nudge star shader parameters, and all six values are written to the material every
 * frame, so the material tracks the fields.
 */
using UnityEngine;
using ControlFreak2;

public class SunEditControl : MonoBehaviour {

	/// <summary>
	/// Public, but Start overwrites it with this object's Renderer.
	/// </summary>
	public Renderer rend;
	
	private float waterlevel;
	private float temperaturelevel;
	private float clouds;
	private float fertility;
	private float population;
	private float Spots;
	private float seed;
	
	private void Start()
	{
		rend = GetComponent<Renderer>();
		// Reading material gives this renderer its own material instance, so changes do not reach
		// other renderers sharing it.
		rend.material.shader = Shader.Find("Star");
	}
	
	private void Update()
	{
		if (ControlFreak2.CF2Input.GetKey(KeyCode.A))
		{
			// Values have no bounds; Spots steps by 1 per frame held, the others by 0.01, so 60
			// frames holding A gives Spots 60.
			Spots += 1f;
		}
		// Holding A and D together leaves Spots unchanged by the end of the frame.
		rend.material.SetFloat("_Spots", Spots);
		if (ControlFreak2.CF2Input.GetKey(KeyCode.D))
		{
			Spots -= 1f;
		}
		rend.material.SetFloat("_Spots", Spots);
		if (ControlFreak2.CF2Input.GetKey(KeyCode.J))
		{
			temperaturelevel += 0.01f;
		}
		rend.material.SetFloat("_Temperature", temperaturelevel);
		if (ControlFreak2.CF2Input.GetKey(KeyCode.O))
		{
			temperaturelevel -= 0.01f;
		}
		rend.material.SetFloat("_Temperature", temperaturelevel);
		if (ControlFreak2.CF2Input.GetKey(KeyCode.G))
		{
			clouds += 0.01f;
		}
		rend.material.SetFloat("_CloudsAmount", clouds);
		if (ControlFreak2.CF2Input.GetKey(KeyCode.H))
		{
			clouds -= 0.01f;
		}
		rend.material.SetFloat("_CloudsAmount", clouds);
		if (ControlFreak2.CF2Input.GetKey(KeyCode.R))
		{
			fertility += 0.01f;
		}
		rend.material.SetFloat("_Fertility", fertility);
		if (ControlFreak2.CF2Input.GetKey(KeyCode.T))
		{
			fertility -= 0.01f;
		}
		rend.material.SetFloat("_Fertility", fertility);
		if (ControlFreak2.CF2Input.GetKey(KeyCode.Y))
		{
			population += 0.01f;
		}
		rend.material.SetFloat("_Population", population);
		if (ControlFreak2.CF2Input.GetKey(KeyCode.Slash))
		{
			population -= 0.01f;
		}
		rend.material.SetFloat("_Population", population);
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.KeypadEnter))
		{
			// The seed is rerolled only on the press frame, within 0 to 700, then resent every
			// frame.
			seed = Random.Range(0f, 700f);
		}
		rend.material.SetFloat("_RandomSeed", seed);
	}
}
