/*
 * When the left button is released, casts a ray up to 100 units from the main camera through the
 * cursor. If it hits PlayerCar1 to PlayerCar5, stores that car's number, 1 to 5, under
 * selectedPlayer, which CharacterSpawnerClass7test reads to activate that car.
 */
using UnityEngine;

[System.Serializable]
public class PlayerCarSelector : MonoBehaviour
{
	public int selectedPlayer;
	public virtual void Update()
	{
		if(Input.GetMouseButtonUp(0))
		{
			var ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			RaycastHit hit;
			// A click that hits nothing, or a collider with any other name, changes nothing, so
			// the last stored selection remains.
			if (Physics.Raycast (ray, out hit, 100))
			{
				// Names are compared exactly, so a renamed car object stops being selectable.
				if(hit.collider.name == "PlayerCar1")
				SelectedCharacter1();
				if(hit.collider.name == "PlayerCar2")
				SelectedCharacter2();
				if(hit.collider.name == "PlayerCar3")
				SelectedCharacter3();
				if(hit.collider.name == "PlayerCar4")
				SelectedCharacter4();
				if(hit.collider.name == "PlayerCar5")
				SelectedCharacter5();
			}
			else
			{
			}
		}
	}
	
	public virtual void SelectedCharacter1()
	{
		selectedPlayer = 1;
		PlayerPrefs.SetInt("selectedPlayer", 1);
	}
	
	public virtual void SelectedCharacter2()
	{
		selectedPlayer = 2;
		PlayerPrefs.SetInt("selectedPlayer", 2);
	}
	
	public virtual void SelectedCharacter3()
	{
		selectedPlayer = 3;
		PlayerPrefs.SetInt("selectedPlayer", 3);
	}
	
	public virtual void SelectedCharacter4()
	{
		selectedPlayer = 4;
		PlayerPrefs.SetInt("selectedPlayer", 4);
	}
	
	public virtual void SelectedCharacter5()
	{
		selectedPlayer = 5;
		PlayerPrefs.SetInt("selectedPlayer", 5);
	}
}
