using UnityEngine;
using Xunit;

public class CupTests : GameTest
{
	// A cup needing two grains of its colour, checked through its number, tick, plane and cross.
	static void CheckCup<Yes, Count>(string colour, string other) where Yes : Component where Count : Component
	{
		GameObject cup = Scenes.Cup<Yes, Count>(colour, 2).gameObject;
		GameObject number = cup.transform.FindChild("Text").gameObject;
		TextMesh text = number.GetComponent<TextMesh>();
		Frames(1);
		GameObject own = Grain(colour), stranger = Grain(other);
		PlayerLoop.Enter(number, own);
		PlayerLoop.Enter(number, stranger);
		// Still 0.12 just after the hits; the count and size change only on the next frame.
		Assert.Equal(0.12f, text.characterSize);
		Frames(1);
		// Only the own-colour grain counts, 2 down to 1, yet both grains are destroyed.
		Assert.Equal("1", text.text);
		// == null rather than is null: a destroyed object equals null only through Unity's
		// operator.
		Assert.True(own == null && stranger == null);
		// Shrinking toward 0.09 has begun but not finished.
		Assert.InRange(text.characterSize, 0.09f, 0.1199f);
		Frames(100);
		Assert.Equal(0.09f, text.characterSize, 3);
		// Tick and plane stay off until the count reaches zero.
		Assert.False(cup.transform.FindChild("Yes").GetComponent<SpriteRenderer>().enabled);
		Assert.False(cup.transform.FindChild("Plane").gameObject.activeSelf);

		PlayerLoop.Enter(number, Grain(colour));
		PlayerLoop.Enter(number, Grain(colour));
		Frames(2);
		Assert.Equal("0", text.text);
		Assert.True(cup.transform.FindChild("Yes").GetComponent<SpriteRenderer>().enabled);
		Assert.True(cup.transform.FindChild("Plane").gameObject.activeSelf);
		Assert.False(number.GetComponent<MeshRenderer>().enabled);

		GameObject failed = Scenes.Cup<Yes, Count>(colour + "2", 2).gameObject;
		number = failed.transform.FindChild("Text").gameObject;
		Frames(1);
		// With the flag set the level has failed, so the grain below is not counted and the cross
		// shows.
		manager2.myflag = true;
		Frames(1);
		PlayerLoop.Enter(number, Grain(colour));
		Frames(1);
		// Cleared so the next colour's cup starts unfailed.
		manager2.myflag = false;
		Assert.Equal("2", number.GetComponent<TextMesh>().text);
		Assert.True(failed.transform.FindChild("No").GetComponent<SpriteRenderer>().enabled);
	}

	[Fact]
	public void CupsCountTheirOwnColourDownToZeroAndShowTickOrCross()
	{
		CheckCup<Yes_White, whitecupScript>("White_Sugar", "Blue_Sugar");
		CheckCup<Yes_Blue, bluecupScript>("Blue_Sugar", "White_Sugar");
		CheckCup<Yes_Yellow, yellowcupScript>("Yellow_Sugar", "Pink_Sugar");
		CheckCup<Yes_Pink, pinkcupScript>("Pink_Sugar", "Yellow_Sugar");
	}

	[Fact]
	public void FilledCupsCompleteTheLevelAndEmptySupplyFailsIt()
	{
		PlayerLoop.Load("playPage1");
		Frames(1);
		GameObject number = Find("cup").transform.FindChild("Text").gameObject;
		for (int i = 0; i < 20; i++)
			PlayerLoop.Enter(number, Grain("White_Sugar"));
		Frames(1);
		Assert.True(Paused_ButtonClick.holdpausedButton);
		// Completion pauses at once; LevelComplete then loads between 45 and 55 frames later.
		Frames(45);
		Assert.Equal("playPage1", Application.loadedLevelName);
		Frames(10);
		Assert.Equal("LevelComplete", Application.loadedLevelName);

		PlayerLoop.Load("playPage1");
		Frames(1);
		Assert.False(Paused_ButtonClick.holdpausedButton);
		// One grain left empties the supply within ten frames, which fails the level.
		Sugar_SpawnPint.sugarLeft = 1;
		Frames(10);
		Assert.True(manager1.myflag);
		Assert.True(Paused_ButtonClick.holdpausedButton);
		Assert.True(Find("cup").transform.FindChild("No").GetComponent<SpriteRenderer>().enabled);
		Frames(95);
		Assert.Equal("playPage1", Application.loadedLevelName);
		Frames(10);
		Assert.Equal("LevelFail", Application.loadedLevelName);
		Assert.False(manager1.myflag);
	}

	[Fact]
	public void FourWhiteCupLevelShowsTheCrossOnAFail()
	{
		GameObject[] cups = new GameObject[4];
		for (int i = 0; i < 4; i++)
			cups[i] = Scenes.Cup<Yes_White, whitecupScript>("cup" + i, i == 2 ? 1 : 0).gameObject;
		manager9 manager = new GameObject("manager").AddComponent<manager9>();
		manager.whiteSugar = cups[0];
		manager.whiteSugar1 = cups[1];
		manager.whiteSugar2 = cups[2];
		manager.whiteSugar3 = cups[3];
		Sugar_SpawnPint.sugarLeft = 0;
		Frames(2);
		Assert.True(manager9.myflag);
		Assert.True(cups[2].transform.FindChild("No").GetComponent<SpriteRenderer>().enabled);
		Assert.False(cups[2].transform.FindChild("Text").GetComponent<MeshRenderer>().enabled);
		Assert.True(Yes_White.isstopcounting);
	}
}
