using UnityEngine;
/// <summary>
/// State the menus share: the chosen car, game mode and track, and each track's star value. Its
/// game object carries dontDestroy, so it stays across level loads.
/// </summary>
public class BrainScript : MonoBehaviour
{
	public int selectedPlayerCar;
	public int type;
	public int selectedrace;
	public int starr1;
	public int starr2;
	public int starr3;
	public int starr4;
	public int starr5;
	public int starr6;
	public int starr7;
	public int starr8;
	public int starr9;
	public int starr10;
	public int starr11;
	public int starr12;
	public int starr13;
	public int starr14;
	public int starr15;
	public int starr16;
	public virtual void Main()
	{
	}

}
