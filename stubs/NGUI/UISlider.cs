// A stand-in of NGUI's slider, not NGUI's code: the one member that the game's scripts set.
using UnityEngine;

public class UISlider : MonoBehaviour {

	/// <summary>The bar's fill, 0 to 1.</summary>
	public float value;
}
