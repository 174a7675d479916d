using UnityEngine;

public class paraKayit : MonoBehaviour 
{
	public int para = 25000;
	public TextMesh paraYazi;
	
	/// <summary>
	/// The text shows the value read in the previous frame, so a change appears one frame later.
	/// </summary>
	public virtual void Update () 
	{
		paraYazi.text = para.ToString();
		para = PlayerPrefs.GetInt("Para");
	}
	
	/// <summary>
	/// The amount is added to the saved value, so a negative amount spends money.
	/// </summary>
	public virtual void ParaMiktar(int miktar)
	{
		PlayerPrefs.SetInt("Para", PlayerPrefs.GetInt("Para") + miktar);
	}
}
