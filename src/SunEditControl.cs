using UnityEngine;
using ControlFreak2;

public class SunEditControl : MonoBehaviour {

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
		this.rend = base.GetComponent<Renderer>();
		// Renderer.material gives this renderer its own material copy, so the Star shader and the
		// values below affect only it.
		this.rend.material.shader = Shader.Find("Star");
	}
	
	private void Update()
	{
		// GetKey fires on every held frame and nothing is clamped. At 60 fps, holding A adds 60
		// spots per second.
		if (ControlFreak2.CF2Input.GetKey(KeyCode.A))
		{
			this.Spots += 1f;
		}
		// The fields start at zero, so the first frame overwrites the material's own values with
		// 0.
		this.rend.material.SetFloat("_Spots", this.Spots);
		if (ControlFreak2.CF2Input.GetKey(KeyCode.D))
		{
			this.Spots -= 1f;
		}
		this.rend.material.SetFloat("_Spots", this.Spots);
		if (ControlFreak2.CF2Input.GetKey(KeyCode.J))
		{
			this.temperaturelevel += 0.01f;
		}
		this.rend.material.SetFloat("_Temperature", this.temperaturelevel);
		if (ControlFreak2.CF2Input.GetKey(KeyCode.O))
		{
			this.temperaturelevel -= 0.01f;
		}
		this.rend.material.SetFloat("_Temperature", this.temperaturelevel);
		if (ControlFreak2.CF2Input.GetKey(KeyCode.G))
		{
			this.clouds += 0.01f;
		}
		this.rend.material.SetFloat("_CloudsAmount", this.clouds);
		// H also fires LaunchPadFlames when both are active.
		if (ControlFreak2.CF2Input.GetKey(KeyCode.H))
		{
			this.clouds -= 0.01f;
		}
		this.rend.material.SetFloat("_CloudsAmount", this.clouds);
		if (ControlFreak2.CF2Input.GetKey(KeyCode.R))
		{
			this.fertility += 0.01f;
		}
		this.rend.material.SetFloat("_Fertility", this.fertility);
		if (ControlFreak2.CF2Input.GetKey(KeyCode.T))
		{
			this.fertility -= 0.01f;
		}
		this.rend.material.SetFloat("_Fertility", this.fertility);
		if (ControlFreak2.CF2Input.GetKey(KeyCode.Y))
		{
			this.population += 0.01f;
		}
		this.rend.material.SetFloat("_Population", this.population);
		if (ControlFreak2.CF2Input.GetKey(KeyCode.Slash))
		{
			this.population -= 0.01f;
		}
		this.rend.material.SetFloat("_Population", this.population);
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.KeypadEnter))
		{
			// A new seed is picked once per press, never per held frame.
			this.seed = Random.Range(0f, 700f);
		}
		this.rend.material.SetFloat("_RandomSeed", this.seed);
	}
}
