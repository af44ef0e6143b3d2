/*
 * Drives a room-to-room escape scene from the boolean array in the FlagManager singleton. Start
 * rebuilds the scene from that array: it releases physics bodies, shows broken or lit objects,
 * hides collected pickups and snaps moved props to their end positions. EasyTouch gesture handlers
 * tween PLAYER into a close-up view with iTween, turn MainControl off and show a panel; the
 * matching Back methods undo each step. Item get and use handlers check and set flags, play
 * AudioManager sounds and slide PanelItems to a 2500-unit slot. Save writes every flag to
 * PlayerPrefs, and the ending handlers save or simply leave the scene.
 */
using UnityEngine;
using HedgehogTeam.EasyTouch;


/// <summary>
/// Every field is public so it can be wired in the inspector. Start overwrites the six Boruto and
/// three Ita rigidbodies from their GameObjects, but Jyomae1, Jyomae2 and their buhin bodies are
/// never looked up, so they must be assigned directly.
/// </summary>
public class Moves : MonoBehaviour {

	//kyozou
	public GameObject Hakowari1;
	public GameObject Ball1;
	public GameObject Kabewari;
	public GameObject KabeColl;
	/// <summary>
	/// Start replaces this with Boru1_1's Rigidbody, so any inspector value here is overwritten.
	/// The same holds for the other five Boruto fields.
	/// </summary>
	public Rigidbody Boruto1_1;
	public Rigidbody Boruto1_2;
	public Rigidbody Boruto2_1;
	public Rigidbody Boruto2_2;
	public Rigidbody Boruto3_1;
	public Rigidbody Boruto3_2;
	/// <summary>
	/// Source objects for the Boruto rigidbodies. Each must carry a Rigidbody, or the matching
	/// Boruto field becomes null and the later isKinematic writes throw.
	/// </summary>
	public GameObject Boru1_1;
	public GameObject Boru1_2;
	public GameObject Boru2_1;
	public GameObject Boru2_2;
	public GameObject Boru3_1;
	public GameObject Boru3_2;
	/// <summary>
	/// Filled in Start from ItaWood1 to ItaWood3. Each one is released only after both Boruto
	/// bodies of its pair are released.
	/// </summary>
	public Rigidbody Ita1;
	public Rigidbody Ita2;
	public Rigidbody Ita3;
	/// <summary>
	/// Released in Start when flags[142] is set, and in Item1use1. Jyomae2 and Jyomae2buhin are
	/// released through flags[144] and Item6use1.
	/// </summary>
	public Rigidbody Jyomae1;
	public Rigidbody Jyomae1buhin;
	public Rigidbody Jyomae2;
	public Rigidbody Jyomae2buhin;
	public GameObject ItaWood1;
	public GameObject ItaWood2;
	public GameObject ItaWood3;
	public GameObject Binwari1;
	public GameObject Binwari2;
	public GameObject Binwari3;
	public GameObject Binwari4;
	public GameObject KabinwariL;
	public GameObject KabinwariR;
	public GameObject Fire1;
	public GameObject Fire2;
	public GameObject Fire3;
	public GameObject Fire4;
	public GameObject Fire5;
	public GameObject Fire5Candle;

	/// <summary>
	/// Pickup objects. Start hides each one whose collected flag is already set (78, 81, 82, 83,
	/// 85, 87, 89), so an item that was taken does not reappear.
	/// </summary>
	public GameObject ITEM1Key1;
	public GameObject ITEM2Hammer;
	public GameObject ITEM2BigHammer;
	public GameObject ITEM3Candle;
	public GameObject ITEM4Lever;
	public GameObject ITEM5Supana;
	public GameObject ITEM6Key1;

	//idou
	public GameObject PLAYER;
	/// <summary>
	/// Turned off by every handler that enters a close-up from the hub and turned back on by the
	/// matching Back method, hon1, or the door-crossing handlers. A close-up exit that leaves it
	/// off leaves the scene without its main controls.
	/// </summary>
	public GameObject MainControl;
	public GameObject Room1B;
	public GameObject Room1B2;
	public GameObject Room1box4Coll;
	public GameObject Room1TableColl;
	public GameObject Room1CandleColl;
	public GameObject Room2Door;
	public GameObject Hondana1;
	public GameObject Room2DoorColl;
	public GameObject Room2binLColl;
	public GameObject Room2binRColl;
	public GameObject Room2B;
	public GameObject Room2LB;
	public GameObject Room3B;
	public GameObject Room3B1;
	public GameObject Room3BedColl;
	public GameObject Room3LeverColl;
	public GameObject Room3LeverUseColl;
	public GameObject Room3LeverGO;
	public GameObject Room3Lever;
	public GameObject Room4B;
	public GameObject Room4BLtaru;
	public GameObject Room4taruL;
	public GameObject Room4taruR;
	public GameObject Room4TaruColl;
	public GameObject Room4DanroColl;
	public GameObject Room4boxColl;
	public GameObject Room5B;
	public GameObject Room5B2;
	public GameObject Room5hakoColl;
	public GameObject Room5doorColl;
	public GameObject Room5Door;
	public GameObject Room5Door59Coll;
	public GameObject Room6GoColl;
	public GameObject Room6BoxColl;
	public GameObject Room6B;
	public GameObject Room6B2;
	public GameObject Room7BinColl;
	public GameObject Room7B;
	public GameObject Room8B;
	public GameObject Room9B;
	public GameObject Room10B;
	public GameObject Room11B;
	public GameObject Room12B;

	//item
	public GameObject PanelItems;
	/// <summary>
	/// Only Waku1, Waku3 and Waku4 are touched here. Each is hidden by the use handler that
	/// consumes its item: Item1use1, Item3use6 and Item4use1.
	/// </summary>
	public GameObject Waku1;
	public GameObject Waku2;
	public GameObject Waku3;
	public GameObject Waku4;
	public GameObject Waku5;
	public GameObject Waku6;


	/// <summary>
	/// Runs once when the scene loads, so FlagManager must already hold the loaded flags. Each
	/// restore step below mirrors the flag writes of one handler further down.
	/// </summary>
	void Start () 
	{
		// flags[100] and flags[101] record which side of the Room2 and Room5 doors the player is
		// on. They are cleared on every load, so the door handlers assume the player begins on the
		// side where the flag is false.
		SingletonMonoBehaviour<FlagManager> .Instance.flags[100] = false;
		SingletonMonoBehaviour<FlagManager> .Instance.flags[101] = false;

		// The lookups must run before the isKinematic restores below, which dereference these
		// fields.
		Boruto1_1 = Boru1_1.GetComponent<Rigidbody> ();
		Boruto1_2 = Boru1_2.GetComponent<Rigidbody> ();
		Boruto2_1 = Boru2_1.GetComponent<Rigidbody> ();
		Boruto2_2 = Boru2_2.GetComponent<Rigidbody> ();
		Boruto3_1 = Boru3_1.GetComponent<Rigidbody> ();
		Boruto3_2 = Boru3_2.GetComponent<Rigidbody> ();

		Ita1 = ItaWood1.GetComponent<Rigidbody> ();
		Ita2 = ItaWood2.GetComponent<Rigidbody> ();
		Ita3 = ItaWood3.GetComponent<Rigidbody> ();

		// Each bolt flag releases its own body. The board goes only when both flags of its pair
		// are set, the same rule the second branch of each Item5use1boruto handler applies.
		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[125]) 
		{
			Boruto1_1.isKinematic = false;
		}
		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[126]) 
		{
			Boruto1_2.isKinematic = false;
		}
		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[125] && SingletonMonoBehaviour<FlagManager> .Instance.flags[126]) 
		{
			Ita1.isKinematic = false;
		}

		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[127]) 
		{
			Boruto2_1.isKinematic = false;
		}
		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[128]) 
		{
			Boruto2_2.isKinematic = false;
		}
		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[127] && SingletonMonoBehaviour<FlagManager> .Instance.flags[128]) 
		{
			Ita2.isKinematic = false;
		}

		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[129]) 
		{
			Boruto3_1.isKinematic = false;
		}
		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[130]) 
		{
			Boruto3_2.isKinematic = false;
		}
		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[129] && SingletonMonoBehaviour<FlagManager> .Instance.flags[130]) 
		{
			Ita3.isKinematic = false;
		}
			
		//Room3
		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[121]) 
		{
			// flags[121] is set by Item4use1 when the lever is fitted.
			Room3Lever.SetActive (true);
		}
		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[122]) 
		{
			// flags[122] is set by Room3idou05leverON. Because the tween time is 1, the shelf and
			// lever glide to their end positions over one second after load. The barrels further
			// down use time 0 and snap instead.
			iTween.MoveTo(Hondana1, iTween.Hash("x",2.291 ,"y", 0,"z", 12.344, "time", 1));
			iTween.MoveTo(Room3LeverGO, iTween.Hash("x",0 ,"y", -0.52,"z", 0, "time", 1));
		}

		// The collected flags are set by the matching ItemNget handlers.
		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[81]) 
		{
			ITEM2Hammer.SetActive (false);
		}
		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[82]) 
		{
			ITEM2BigHammer.SetActive (false);
		}
		// A collected candle implies Binwari3 was broken, because Item2use1bin3 is what reveals
		// the candle. The broken object is forced on here as well.
		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[83]) 
		{
			ITEM3Candle.SetActive (false);
			Binwari3.SetActive (true);
		}
		// flags[117] means the candle was placed by Item3use6, and flags[112] means it was
		// fuelled. If both are set the flame shows too. If only 117 is set, the candle shows
		// unlit. If 117 is clear, neither branch runs and the scene defaults stay.
		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[117] && SingletonMonoBehaviour<FlagManager> .Instance.flags[112]) 
		{
			Fire5Candle.SetActive (true);
			Fire5.SetActive (true);
			Room1CandleColl.SetActive (false);
		} 
		else if (SingletonMonoBehaviour<FlagManager> .Instance.flags[117] && !SingletonMonoBehaviour<FlagManager> .Instance.flags[112]) 
		{
			Fire5Candle.SetActive (true);
			Fire5.SetActive (false);
			Room1CandleColl.SetActive (false);
		}
		// flags[113] to flags[116] are the Fire1 to Fire4 toggles from Item3use2 to Item3use5.
		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[113]) 
		{
			Fire1.SetActive (true);
		}
		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[114]) 
		{
			Fire2.SetActive (true);
		}
		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[115]) 
		{
			Fire3.SetActive (true);
		}
		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[116]) 
		{
			Fire4.SetActive (true);
		}

		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[106]) 
		{
			Binwari1.SetActive (true);
		}
		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[107]) 
		{
			Binwari2.SetActive (true);
		}
		// A broken Binwari3 shows the candle only while it is uncollected. For example, 108 true
		// and 83 false gives SetActive(!false), so the candle is visible. With 83 true it is
		// hidden again, overriding the earlier step at 187.
		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[108]) 
		{
			Binwari3.SetActive (true);
			ITEM3Candle.SetActive (!SingletonMonoBehaviour<FlagManager> .Instance.flags[83]);
		}
		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[109]) 
		{
			Binwari4.SetActive (true);
		}
		// The same targets as Room4Idou02taruR and Room4Idou02taruL, but with time 0 so the
		// barrels are already in place when play begins.
		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[104]) 
		{
			iTween.MoveTo(Room4taruR, iTween.Hash("x",-5.785 ,"y", 0,"z", 11.96, "time", 0));
		}
		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[105]) 
		{
			iTween.MoveTo(Room4taruL, iTween.Hash("x",-4.95 ,"y", 0,"z", 10.669, "time", 0));
		}
		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[123]) 
		{
			KabinwariL.SetActive (true);
		}
		// This shows the ITEM5Supana pickup, and the flags[87] check right after hides it again
		// once it is collected. That check has to stay after this block.
		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[124]) 
		{
			KabinwariR.SetActive (true);
			ITEM5Supana.SetActive (true);
		}
		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[87]) 
		{
			ITEM5Supana.SetActive (false);
		}
		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[85]) 
		{
			ITEM4Lever.SetActive (false);
		}
		// Restores the state Item2use2hako leaves behind.
		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[140]) //ビッグハンマーを使った時にTRUE
		{
			Hakowari1.SetActive (true);
			Ball1.SetActive (true);
		}
		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[78]) 
		{
			ITEM1Key1.SetActive (false);
		}
		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[89]) 
		{
			ITEM6Key1.SetActive (false);
		}
		//Room5
		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[142]) 
		{
			// Restores Item1use1: the first Jyomae pair falls and Room5doorColl becomes tappable.
			Jyomae1.isKinematic = false;
			Jyomae1buhin.isKinematic = false;
			Room5doorColl.SetActive (true);
		}
		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[144]) 
		{
			Jyomae2.isKinematic = false;
			Jyomae2buhin.isKinematic = false;
		}
		//Room7
		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[103]) 
		{
			// Restores the first branch of Item2use3kabe.
			Kabewari.SetActive (true);
			KabeColl.SetActive (true);
		}

	}

	/// <summary>
	/// Polls all six bolt flags each frame. When all are set, it enables Room6GoColl. Nothing in
	/// this class disables that collider again, so the check has no effect after the first time it
	/// succeeds.
	/// </summary>
	void Update () {
		
		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[125] && SingletonMonoBehaviour<FlagManager> .Instance.flags[126] 
			&& SingletonMonoBehaviour<FlagManager> .Instance.flags[127] && SingletonMonoBehaviour<FlagManager> .Instance.flags[128] && SingletonMonoBehaviour<FlagManager> .Instance.flags[129] && SingletonMonoBehaviour<FlagManager> .Instance.flags[130]) 
		{
			Room6GoColl.SetActive (true);
		}
	}

	//save
	//保存
	public void Save()
	{
		// Writes one PlayerPrefs int per flag, 1 for true and 0 for false. The key pads the index
		// to three digits: i = 7 gives "flag007" and i = 125 gives "flag125". An index of 1000 or
		// more would simply give a longer key.
		for (int i = 0; i < SingletonMonoBehaviour<FlagManager> .Instance.flags.Length; ++i) 
		{
			string keyname = string.Format ("flag{0:D3}", i);
			PlayerPrefs.SetInt (keyname,SingletonMonoBehaviour<FlagManager> .Instance.flags[i]  ? 1 : 0);
		}
	}

	//Room1
	public void Room1idou01table(Gesture gesture)
	{
		// The standard close-up entry: rotate and move PLAYER over one second, turn off
		// MainControl, show this view's panel, and disable the tapped collider so it cannot fire
		// again. Room1Back reverses each step.
		iTween.RotateTo(PLAYER, iTween.Hash("x",46.8 ,"y", 0,"z", 0, "time", 1));
		iTween.MoveTo(PLAYER, iTween.Hash("x",-0.58 ,"z", 15.714 ,"y", 1.07, "time", 1));
		MainControl.SetActive(false);
		Room1B.SetActive(true);
		Room1TableColl.SetActive(false);
	}
	/// <summary>
	/// Paired with Room1Back2, which re-enables Room1box4Coll.
	/// </summary>
	public void Room1idou02box4(Gesture gesture)
	{
		iTween.RotateTo(PLAYER, iTween.Hash("x",87.8 ,"y", 1,"z", 0, "time", 1));
		iTween.MoveTo(PLAYER, iTween.Hash("x",-4.6 ,"z", 15.9 ,"y", 1.42, "time", 1));
		MainControl.SetActive(false);
		Room1B2.SetActive(true);
		Room1box4Coll.SetActive(false);
	}
		
	//Room2
	public void Room2idou01door(Gesture gesture)
	{
		//Room1から
		if (PLAYER.transform.position.x <= 0.44 && !SingletonMonoBehaviour<FlagManager> .Instance.flags[100]) 
			{
			// This branch applies on the flags[100]-false side. A player at x ≤ 0.44, such as at
			// the hub x of -1.71 used by the Back methods, is walked up to the door at x 0.46. A
			// position of exactly 0.44 also lands here.
			iTween.RotateTo(PLAYER, iTween.Hash("y",90, "time", 1));
			iTween.MoveTo(PLAYER, iTween.Hash("x",0.46 ,"z", 13.96, "time", 1));
			MainControl.SetActive(false);
			Room2B.SetActive(true);
			}
		//Room2から
		else if (PLAYER.transform.position.x >= 0.44 && !SingletonMonoBehaviour<FlagManager> .Instance.flags[100]) 
		{
			// After the first tap has moved PLAYER to x 0.46, a second tap on the door takes this
			// branch. It swings Room2Door open to 90°, plays sound 9 and enables Room2DoorColl.
			// When flags[100] is true, neither branch runs and Room7idou01door handles the door
			// instead.
			iTween.RotateTo(Room2Door,iTween.Hash("y",90, "time", 2));
			AudioManager.Instance.PlaySE(9);
			Room2DoorColl.SetActive(true);
		}
	}
	/// <summary>
	/// Crosses the Room2 door and flips flags[100], so each call moves the player to the other
	/// side. A false flag walks PLAYER to x 6.21 over 4 seconds. A true flag walks back to x -1.71.
	/// In both cases the door closes to -180° after a one-second delay and its collider is turned
	/// off.
	/// </summary>
	public void Room2idou02room2toRoom5(Gesture gesture)
	{
		if (!SingletonMonoBehaviour<FlagManager> .Instance.flags[100]) 
		{
			iTween.MoveTo(PLAYER, iTween.Hash("x",6.21,"y", 1,"z", 13.96, "time", 4));
			MainControl.SetActive(true);
			Room2B.SetActive(false);
			iTween.RotateTo(Room2Door,iTween.Hash("y",-180, "delay", 1, "time", 2));
			SingletonMonoBehaviour<FlagManager> .Instance.flags[100] = true;
			Room2DoorColl.SetActive(false);
		} 
		else if (SingletonMonoBehaviour<FlagManager> .Instance.flags[100]) 
		{
			// The return branch hides Room7B rather than Room2B, because from this side the door
			// view was opened by Room7idou01door.
			iTween.MoveTo(PLAYER, iTween.Hash("x",-1.71,"z", 13.9, "time", 4));
			MainControl.SetActive(true);
			Room7B.SetActive(false);
			iTween.RotateTo(Room2Door,iTween.Hash("y",-180, "delay", 1, "time", 2));
			SingletonMonoBehaviour<FlagManager> .Instance.flags[100] = false;
			Room2DoorColl.SetActive(false);
		}
	}
	/// <summary>
	/// Shares the Room2LB panel with Room2idou03binR. Room2LBack re-enables both bin colliders,
	/// whichever one was tapped.
	/// </summary>
	public void Room2idou03binL(Gesture gesture)
	{
		iTween.RotateTo(PLAYER, iTween.Hash("x",17.808 ,"y", -3.456,"z", 0, "time", 1));
		iTween.MoveTo(PLAYER, iTween.Hash("x",1.503 ,"z", 15.973,"y", 1, "time", 1));
		MainControl.SetActive(false);
		Room2LB.SetActive(true);
		Room2binLColl.SetActive(false);
	}
	public void Room2idou03binR(Gesture gesture)
	{
		iTween.RotateTo(PLAYER, iTween.Hash("x",16.46 ,"y", 77.97,"z", 0, "time", 1));
		iTween.MoveTo(PLAYER, iTween.Hash("x",0.84 ,"z", 15.82,"y", 1, "time", 1));
		MainControl.SetActive(false);
		Room2LB.SetActive(true);
		Room2binRColl.SetActive(false);
	}

	//Room3
	public void Room3idou01bed(Gesture gesture)
	{
		iTween.RotateTo(PLAYER, iTween.Hash("x",25.636 ,"y", -190.778,"z", 0, "time", 1));
		iTween.MoveTo(PLAYER, iTween.Hash("x",-1.282, "y", 1.058, "z", 12.402, "time", 1));
		MainControl.SetActive(false);
		Room3B.SetActive(true);
		Room3BedColl.SetActive(false);
	}
	/// <summary>
	/// Entered from inside the Room3B view. It swaps Room3B for Room3B1 and leaves MainControl
	/// alone, since that is already off. Room3Back2 swaps them back.
	/// </summary>
	public void Room3idou02memo(Gesture gesture)
	{
		iTween.RotateTo(PLAYER, iTween.Hash("x",74.999 ,"y", 169.222,"z", -8.84, "time", 1));
		iTween.MoveTo(PLAYER, iTween.Hash("x",-1.143 ,"z", 11.403,"y", 0.828, "time", 1));
		Room3B1.SetActive(true);
		Room3B.SetActive(false);
	}
	/// <summary>
	/// Uses the same Room3B panel as the bed and lever views but disables no collider of its own.
	/// </summary>
	public void Room3idou03bin(Gesture gesture)
	{
		iTween.RotateTo(PLAYER, iTween.Hash ("x",0, "y", 180, "z", 0, "time", 1));
		iTween.MoveTo (PLAYER, iTween.Hash ("x", -2.769, "y", 0.967, "z", 11.956, "time", 1));
		MainControl.SetActive(false);
		Room3B.SetActive(true);
	}
	public void Room3idou04lever(Gesture gesture)
	{
		iTween.RotateTo(PLAYER, iTween.Hash("x",60 ,"y", -180,"z", 0, "time", 1));
		iTween.MoveTo(PLAYER, iTween.Hash("x",0.23 ,"z", 13.019,"y", 1, "time", 1));
		MainControl.SetActive(false);
		Room3B.SetActive(true);
		Room3LeverColl.SetActive(false);
	}
	/// <summary>
	/// Guarded by flags[122], so it runs once per save. It hides Room3B but leaves MainControl off.
	/// hon1, scheduled by name one second later, restores control. Renaming hon1 would make this
	/// Invoke silently do nothing.
	/// </summary>
	public void Room3idou05leverON(Gesture gesture)
	{
		if(!SingletonMonoBehaviour<FlagManager> .Instance.flags[122])
		{
		iTween.MoveTo(Room3LeverGO, iTween.Hash("x",0 ,"y", -0.52,"z", 0, "time", 1));
		AudioManager.Instance.PlaySE(17);
		Room3B.SetActive(false);
		SingletonMonoBehaviour<FlagManager> .Instance.flags[122] = true;
		Invoke("hon1", 1.0f);
		}

	}

	//Room4
	public void Room4Idou01Danro(Gesture gesture)
	{
		// Shares Room4B with Room4Idou03box. Room4Back therefore re-enables both Room4DanroColl
		// and Room4boxColl.
		iTween.RotateTo(PLAYER, iTween.Hash("x",42.976 ,"y", -90,"z", 0, "time", 1));
		iTween.MoveTo(PLAYER, iTween.Hash("x",-3.849 ,"z", 13.958,"y", 1, "time", 1));
		MainControl.SetActive(false);
		Room4B.SetActive(true);
		Room4DanroColl.SetActive(false);
	}
	public void Room4Idou02taru(Gesture gesture)
	{
		iTween.RotateTo(PLAYER, iTween.Hash("x",29.007 ,"y", -122.74,"z", 0, "time", 1));
		iTween.MoveTo(PLAYER, iTween.Hash("x",-3.94 ,"z", 12.24,"y", 1.03, "time", 1));
		MainControl.SetActive(false);
		Room4BLtaru.SetActive(true);
		Room4TaruColl.SetActive(false);
	}
	/// <summary>
	/// A one-shot push. The barrel slides over 3 seconds and flags[104] is set so Start can snap it
	/// to the same target on the next load.
	/// </summary>
	public void Room4Idou02taruR(Gesture gesture)
	{
		if(!SingletonMonoBehaviour<FlagManager> .Instance.flags[104])
		{
			iTween.MoveTo(Room4taruR, iTween.Hash("x",-5.785 ,"y", 0,"z", 11.96, "time", 3));
			AudioManager.Instance.PlaySE(10);
			SingletonMonoBehaviour<FlagManager> .Instance.flags[104] = true;
		}
	}
	/// <summary>
	/// The same as Room4Idou02taruR, using flags[105] and Room4taruL.
	/// </summary>
	public void Room4Idou02taruL(Gesture gesture)
	{
		if(!SingletonMonoBehaviour<FlagManager> .Instance.flags[105])
		{
			iTween.MoveTo(Room4taruL, iTween.Hash("x",-4.95 ,"y", 0,"z", 10.669, "time", 3));
			AudioManager.Instance.PlaySE(10);
			SingletonMonoBehaviour<FlagManager> .Instance.flags[105] = true;
		}
	}
	public void Room4Idou03box(Gesture gesture)
	{
		iTween.RotateTo(PLAYER, iTween.Hash("x",69.994 ,"y", -90,"z", 0, "time", 1));
		iTween.MoveTo(PLAYER, iTween.Hash("x",-4.749 ,"z", 15.099,"y", 1.573, "time", 1));
		MainControl.SetActive(false);
		Room4B.SetActive(true);
		Room4boxColl.SetActive(false);
	}

	//Room5
	public void Room5Idou01hako(Gesture gesture)
	{
		// Paired with Room5Back, which re-enables Room5hakoColl.
		iTween.RotateTo(PLAYER, iTween.Hash("x",24.414 ,"y", 45,"z", 0, "time", 1));
		iTween.MoveTo(PLAYER, iTween.Hash("x",7.271 ,"z", 14.957, "y", 1, "time", 1));
		MainControl.SetActive(false);
		Room5B.SetActive(true);
		Room5hakoColl.SetActive(false);
	}

	public void Room5Idou02door(Gesture gesture)
	{
		// Room5Back2 closes Room5Door again when this view is left.
		iTween.RotateTo(PLAYER, iTween.Hash("x",0 ,"y", 90,"z", 0, "time", 1));
		iTween.MoveTo(PLAYER, iTween.Hash("x",7.937 ,"z", 13.96, "y", 1, "time", 1));
		MainControl.SetActive(false);
		Room5B2.SetActive(true);
	}
	public void Room5idou03doorOpen(Gesture gesture)
	{
		// Opens the Room5 door only after Item1use1 has set flags[142], and only from the
		// flags[101]-false side. It swings Room5Door to 90° and enables Room5Door59Coll.
		// Room11idou02doorOpen is the mirror for the other side.
		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[142] && !SingletonMonoBehaviour<FlagManager> .Instance.flags[101]) 
		{
			iTween.RotateTo(Room5Door,iTween.Hash("y",90, "time", 2));
			AudioManager.Instance.PlaySE(9);
			Room5Door59Coll.SetActive(true);
		}
	}
	/// <summary>
	/// The Room5 counterpart of Room2idou02room2toRoom5, flipping flags[101]. From the false side
	/// it walks to x 13.82 and hides Room5B2. From the true side it walks back to x 6.21 and hides
	/// Room11B, the view Room11idou01door opens on that side.
	/// </summary>
	public void Room5idou04room5toRoom9(Gesture gesture)
	{
		if (!SingletonMonoBehaviour<FlagManager> .Instance.flags[101])
		{
			iTween.MoveTo(PLAYER, iTween.Hash("x",13.82,"y", 1,"z", 13.94, "time", 4));
			MainControl.SetActive(true);
			Room5B2.SetActive(false);
			iTween.RotateTo(Room5Door,iTween.Hash("y",-180, "delay", 1, "time", 2));
			SingletonMonoBehaviour<FlagManager> .Instance.flags[101] = true;
			Room5Door59Coll.SetActive(false);
		} else {
			iTween.MoveTo(PLAYER, iTween.Hash("x",6.21 ,"y", 1,"z", 13.96, "time", 4));
			MainControl.SetActive(true);
			Room11B.SetActive(false);
			iTween.RotateTo(Room5Door,iTween.Hash("y",-180, "delay", 1, "time", 2));
			SingletonMonoBehaviour<FlagManager> .Instance.flags[101] = false;
			Room5Door59Coll.SetActive(false);
		}
	}

	//Room6
	public void Room6Idou01Go(Gesture gesture)
	{
		// Unlike the other entries, this one turns Room6BoxColl on, making the box tappable only
		// while the Room6B view is open.
		iTween.RotateTo(PLAYER, iTween.Hash("x",8 ,"y", -180,"z", 0, "time", 1));
		iTween.MoveTo(PLAYER, iTween.Hash("x",6.21 ,"z", 12.37,"y", 1, "time", 1));
		MainControl.SetActive(false);
		Room6B.SetActive(true);
		Room6BoxColl.SetActive(true);
	}
	public void Room6Idou02BOX(Gesture gesture)
	{
		// A nested view: it swaps Room6B for Room6B2 without touching MainControl. Room6Back2
		// restores Room6B and the box collider.
		iTween.RotateTo(PLAYER, iTween.Hash("x",65 ,"y", -180,"z", 0, "time", 1));
		iTween.MoveTo(PLAYER, iTween.Hash("x",6.23 ,"z", 11.874,"y", 1.06, "time", 1));
		Room6B2.SetActive(true);
		Room6B.SetActive(false);
		Room6BoxColl.SetActive(false);
	}

	//Room7
	public void Room7idou01door(Gesture gesture)
	{
		//Room1から
		if (PLAYER.transform.position.x >= 5 && SingletonMonoBehaviour<FlagManager> .Instance.flags[100]) 
		{
			// The mirror of Room2idou01door for the flags[100]-true side. From x ≥ 5 (for example
			// 6.21), PLAYER walks to x 4.5. A second tap from x ≤ 5 swings Room2Door to -90°. A
			// position of exactly 5 takes this first branch.
			iTween.RotateTo(PLAYER, iTween.Hash("y",-90, "time", 1));
			iTween.MoveTo(PLAYER, iTween.Hash("x",4.5 ,"z", 13.95, "y", 1, "time", 1));
			MainControl.SetActive(false);
			Room7B.SetActive(true);
		}
		//Room2から
		else if (PLAYER.transform.position.x <= 5 && SingletonMonoBehaviour<FlagManager> .Instance.flags[100]) 
		{
			iTween.RotateTo(Room2Door,iTween.Hash("y",-90, "time", 2));
			AudioManager.Instance.PlaySE(9);
			Room2DoorColl.SetActive(true);
		}
	}

	public void Room7idou02bin(Gesture gesture)
	{
		// Paired with Room7Back, which re-enables Room7BinColl.
		iTween.RotateTo(PLAYER, iTween.Hash("x",0 ,"y", -90,"z", 0, "time", 1));
		iTween.MoveTo(PLAYER, iTween.Hash("x",4.64 ,"z", 16.38,"y", 1, "time", 1));
		MainControl.SetActive(false);
		Room7B.SetActive(true);
		Room7BinColl.SetActive(false);
	}

	//Room8
	public void Room8idou1door(Gesture gesture)
	{
		// Room8B is also opened by the second branch of Item2use3kabe, which places PLAYER at z
		// 15.39 instead of 20.1.
		iTween.RotateTo(PLAYER, iTween.Hash("x",0 ,"y", 0,"z", 0, "time", 1));
		iTween.MoveTo(PLAYER, iTween.Hash("x",6.21 ,"z", 20.1, "y", 1, "time", 1));
		MainControl.SetActive(false);
		Room8B.SetActive(true);
	}

	//Room9
	public void Room9idou01bin(Gesture gesture)
	{
		// Room9idou01bin and Room9idou02box share the Room9B panel and differ only in pose.
		iTween.RotateTo(PLAYER, iTween.Hash("x",0 ,"y", 90,"z", 0, "time", 1));
		iTween.MoveTo(PLAYER, iTween.Hash("x",16.461 , "y", 1.422, "z", 13.94, "time", 1));
		MainControl.SetActive(false);
		Room9B.SetActive(true);
	}
	public void Room9idou02box(Gesture gesture)
	{
		iTween.RotateTo(PLAYER, iTween.Hash("x",70 ,"y", 90,"z", 0, "time", 1));
		iTween.MoveTo(PLAYER, iTween.Hash("x",16.386, "y", 1.21, "z", 13.931, "time", 1));
		MainControl.SetActive(false);
		Room9B.SetActive(true);
	}

	//Room10
	public void Room10idou01door(Gesture gesture)
	{
		iTween.RotateTo(PLAYER, iTween.Hash("x",0 ,"y", -180,"z", 0, "time", 1));
		iTween.MoveTo(PLAYER, iTween.Hash("x",13.75 ,"z", 9.8,"y", 1, "time", 1));
		MainControl.SetActive(false);
		Room10B.SetActive(true);
	}

	//Room11
	public void Room11idou01door(Gesture gesture)
	{
		iTween.RotateTo(PLAYER, iTween.Hash("x",0 ,"y", -90,"z", 0, "time", 1));
		iTween.MoveTo(PLAYER, iTween.Hash("x",12.28 ,"z", 13.94, "y", 1, "time", 1));
		MainControl.SetActive(false);
		Room11B.SetActive(true);
	}
	public void Room11idou02doorOpen(Gesture gesture)
	{
		// Mirror of Room5idou03doorOpen. It needs the same flags[142] but the opposite side,
		// flags[101] true, and it swings Room5Door to -90°.
		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[142] && SingletonMonoBehaviour<FlagManager> .Instance.flags[101]) 
		{
			iTween.RotateTo(Room5Door,iTween.Hash("y",-90, "time", 2));
			AudioManager.Instance.PlaySE(9);
			Room5Door59Coll.SetActive(true);
		}
	}

	//Room12
	public void Room12idou01U(Gesture gesture)
	{
		// The four Room12 entries share the Room12B panel. U and D differ only in height (y 1.619
		// and 0.24), and L and R differ only in facing (-90° and 90°).
		iTween.RotateTo(PLAYER, iTween.Hash("x",0 ,"y", 0,"z", 0, "time", 1));
		iTween.MoveTo(PLAYER, iTween.Hash("x",13.88 , "y", 1.619,"z", 16.53, "time", 1));
		MainControl.SetActive(false);
		Room12B.SetActive(true);
	}
	public void Room12idou01D(Gesture gesture)
	{
		iTween.RotateTo(PLAYER, iTween.Hash("x",0 ,"y", 0,"z", 0, "time", 1));
		iTween.MoveTo(PLAYER, iTween.Hash("x",13.88 , "y", 0.24,"z", 16.53, "time", 1));
		MainControl.SetActive(false);
		Room12B.SetActive(true);
	}
	public void Room12idou01L(Gesture gesture)
	{
		iTween.RotateTo(PLAYER, iTween.Hash("x",0 ,"y", -90,"z", 0, "time", 1));
		iTween.MoveTo(PLAYER, iTween.Hash("x",13.76 , "y", 1.14,"z", 16.52, "time", 1));
		MainControl.SetActive(false);
		Room12B.SetActive(true);
	}
	public void Room12idou01R(Gesture gesture)
	{
		iTween.RotateTo(PLAYER, iTween.Hash("x",0 ,"y", 90,"z", 0, "time", 1));
		iTween.MoveTo(PLAYER, iTween.Hash("x",13.86 , "y", 1.14,"z", 16.52, "time", 1));
		MainControl.SetActive(false);
		Room12B.SetActive(true);
	}

	//返る
	//Room1
	public void Room1Back()
	{
		// Returns to the Room1 hub pose at x -1.71, z 13.9. These Back methods take no Gesture,
		// unlike the entry handlers.
		iTween.RotateTo(PLAYER, iTween.Hash("x",0 ,"y", 0,"z", 0, "time", 1));
		iTween.MoveTo(PLAYER, iTween.Hash("x",-1.71 ,"z", 13.9, "time", 1));
		MainControl.SetActive(true);
		Room1B.SetActive(false);
		Room1TableColl.SetActive(true);
	}
	public void Room1Back2()
	{
		iTween.RotateTo(PLAYER, iTween.Hash("x",0 ,"y", -55,"z", 0, "time", 1));
		iTween.MoveTo(PLAYER, iTween.Hash("x",-1.71 ,"z", 13.9 , "y", 1, "time", 1));
		MainControl.SetActive(true);
		Room1B2.SetActive(false);
		Room1box4Coll.SetActive(true);
	}

	//Room2
	public void Room2Back()
	{
		// Besides leaving the view, this turns off Room2DoorColl and swings Room2Door shut to
		// -180°, so a door opened but not crossed is closed again. flags[100] is not changed.
		iTween.RotateTo(PLAYER, iTween.Hash("y",90, "time", 1));
		iTween.MoveTo(PLAYER, iTween.Hash("x",-1.71 ,"z", 13.9, "time", 1));
		MainControl.SetActive(true);
		Room2B.SetActive(false);
		Room2DoorColl.SetActive(false);
		iTween.RotateTo(Room2Door,iTween.Hash("y",-180, "time", 2));
	}
	public void Room2LBack()
	{
		iTween.RotateTo(PLAYER, iTween.Hash("x",0 ,"y", 48,"z", 0, "time", 1));
		iTween.MoveTo(PLAYER, iTween.Hash("x",-1.71 ,"z", 13.9 , "y", 1, "time", 1));
		MainControl.SetActive(true);
		Room2LB.SetActive(false);
		Room2binLColl.SetActive(true);
		Room2binRColl.SetActive(true);
	}

	//Room3
	public void Room3Back()
	{
		// Re-enables both the bed and lever colliders, because the bed, bin and lever entries all
		// share the Room3B panel.
		iTween.RotateTo(PLAYER, iTween.Hash("x",0 ,"y", -180, "z", 0, "time", 1));
		iTween.MoveTo(PLAYER, iTween.Hash("x",-1.71 ,"z", 13.9, "y", 1, "time", 1));
		MainControl.SetActive(true);
		Room3B.SetActive(false);
		Room3BedColl.SetActive(true);
		Room3LeverColl.SetActive(true);
	}
	public void Room3Back2()
	{
		// Returns to exactly the pose Room3idou01bed uses, leaving Room3B open.
		iTween.RotateTo(PLAYER, iTween.Hash("x",25.636 ,"y", -190.778,"z", 0, "time", 1));
		iTween.MoveTo(PLAYER, iTween.Hash("x",-1.282 , "y", 1.058,"z", 12.402, "time", 1));
		Room3B.SetActive(true);
		Room3B1.SetActive(false);
	}

	//Room4
	public void Room4Back()
	{
		// Re-enables both colliders that share Room4B.
		iTween.RotateTo(PLAYER, iTween.Hash("x",0 ,"y", -90,"z", 0, "time", 1));
		iTween.MoveTo(PLAYER, iTween.Hash("x",-1.71 ,"z", 13.9, "y", 1, "time", 1));
		MainControl.SetActive(true);
		Room4B.SetActive(false);
		Room4DanroColl.SetActive(true);
		Room4boxColl.SetActive(true);
	}
	public void Room4BackTaru()
	{
		iTween.RotateTo(PLAYER, iTween.Hash("x",0 ,"y", -130,"z", 0, "time", 1));
		iTween.MoveTo(PLAYER, iTween.Hash("x",-1.71 ,"z", 13.9 ,"y", 1, "time", 1));
		MainControl.SetActive(true);
		Room4TaruColl.SetActive(true);
		Room4BLtaru.SetActive(false);
	}


	//Room5
	public void Room5Back()
	{
		iTween.RotateTo(PLAYER, iTween.Hash("x",0 ,"y", 45, "z", 0, "time", 1));
		iTween.MoveTo(PLAYER, iTween.Hash("x",6.21 ,"z", 13.96, "y", 1, "time", 1));
		MainControl.SetActive(true);
		Room5B.SetActive(false);
		Room5hakoColl.SetActive(true);
	}

	public void Room5Back2()
	{
		// Also closes Room5Door and disables Room5Door59Coll, just as Room2Back does for the Room2
		// door.
		iTween.RotateTo(PLAYER, iTween.Hash("x",0 ,"y", 90, "z", 0, "time", 1));
		iTween.MoveTo(PLAYER, iTween.Hash("x",6.21 ,"z", 13.96, "y", 1, "time", 1));
		MainControl.SetActive(true);
		Room5B2.SetActive(false);
		iTween.RotateTo(Room5Door,iTween.Hash("y",-180, "time", 2));
		Room5Door59Coll.SetActive(false);
	}

	//Room6
	public void Room6Back()
	{
		// Leaves Room6BoxColl in whatever state it has. Room6Idou01Go turns it back on when the
		// view is entered again.
		iTween.RotateTo(PLAYER, iTween.Hash("x",0 ,"y", -180,"z", 0, "time", 1));
		iTween.MoveTo(PLAYER, iTween.Hash("x",6.21 ,"z", 13.96, "y", 1, "time", 1));
		MainControl.SetActive(true);
		Room6B.SetActive(false);
	}
	public void Room6Back2()
	{
		// Restores the Room6Idou01Go pose inside the Room6B view.
		iTween.RotateTo(PLAYER, iTween.Hash("x",8 ,"y", -180,"z", 0, "time", 1));
		iTween.MoveTo(PLAYER, iTween.Hash("x",6.21 ,"z", 12.37, "y", 1, "time", 1));
		Room6B2.SetActive(false);
		Room6B.SetActive(true);
		Room6BoxColl.SetActive(true);
	}

	//Room7
	public void Room7Back()
	{
		// Returns to the x 6.21 side, closes Room2Door and re-enables the bin collider.
		iTween.RotateTo(PLAYER, iTween.Hash("x",0 ,"y", -90,"z", 0, "time", 1));
		iTween.MoveTo(PLAYER, iTween.Hash("x",6.21 ,"z", 13.96, "y", 1, "time", 1));
		MainControl.SetActive(true);
		Room7B.SetActive(false);
		iTween.RotateTo(Room2Door,iTween.Hash("y",-180, "time", 2));
		Room2DoorColl.SetActive(false);
		Room7BinColl.SetActive(true);
	}

	//Room8
	public void Room8Back()
	{
		iTween.RotateTo(PLAYER, iTween.Hash("x",0 ,"y", 0,"z", 0, "time", 1));
		iTween.MoveTo(PLAYER, iTween.Hash("x",6.21 ,"z", 13.96, "y", 1, "time", 1));
		MainControl.SetActive(true);
		Room8B.SetActive(false);
		// Clearing flags[146] lets the second branch of Item2use3kabe open Room8B again later,
		// provided flags[145] is set.
		SingletonMonoBehaviour<FlagManager> .Instance.flags[146] = false;
	}

	//Room9
	public void Room9Back()
	{
		// The rooms past the Room5 door (9 to 12) all return to the hub pose at x 13.82, z 13.94.
		iTween.RotateTo(PLAYER, iTween.Hash("x",0 ,"y", 90,"z", 0, "time", 1));
		iTween.MoveTo(PLAYER, iTween.Hash("x",13.82 ,"z", 13.94 ,"y", 1, "time", 1));
		MainControl.SetActive(true);
		Room9B.SetActive(false);
	}

	//Room10
	public void Room10Back()
	{
		iTween.RotateTo(PLAYER, iTween.Hash("x",0 ,"y", -180,"z", 0, "time", 1));
		iTween.MoveTo(PLAYER, iTween.Hash("x",13.82 ,"z", 13.94 , "y", 1, "time", 1));
		MainControl.SetActive(true);
		Room10B.SetActive(false);
	}

	//Room11
	public void Room11Back()
	{
		iTween.RotateTo(PLAYER, iTween.Hash("x",0 ,"y", -90, "z", 0, "time", 1));
		iTween.MoveTo(PLAYER, iTween.Hash("x",13.82 ,"z", 13.94, "y", 1, "time", 1));
		MainControl.SetActive(true);
		Room11B.SetActive(false);
		// Closes Room5Door from this side, as Room5Back2 does from the other.
		iTween.RotateTo(Room5Door,iTween.Hash("y",-180, "time", 2));
		Room5Door59Coll.SetActive(false);
	}

	//Room12
	public void Room12Back()
	{
		iTween.RotateTo(PLAYER, iTween.Hash("x",0 ,"y", 0,"z", 0, "time", 1));
		iTween.MoveTo(PLAYER, iTween.Hash("x",13.82 ,"z", 13.94 ,"y", 1, "time", 1));
		MainControl.SetActive(true);
		Room12B.SetActive(false);
	}



	//Item
	//1鍵

	public void Item1get1(Gesture gesture)
	{
		// flags[78] hides the pickup on reload. flags[1] is set alongside it, and ITEM1_1 slides
		// PanelItems to slot 0. The Item get handlers for keys, hammer, candle, lever, spanner and
		// second key all follow this pattern with their own flag pair and slot.
		SingletonMonoBehaviour<FlagManager> .Instance.flags[78] = true;
		SingletonMonoBehaviour<FlagManager> .Instance.flags[1] = true;
		ITEM1Key1.SetActive(false);
		AudioManager.Instance.PlaySE(1);
		ITEM1_1 ();
	}
	public void Item1use1(Gesture gesture)
	{
		// No method here sets flags[11] to flags[16]. The use handlers only read them as
		// preconditions and clear some of them after use. This one also needs the key (78) and
		// runs once, guarded by 142. It releases the Jyomae1 pair, enables Room5doorColl and hides
		// Waku1.
		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[11] && SingletonMonoBehaviour<FlagManager> .Instance.flags[78] && !SingletonMonoBehaviour<FlagManager> .Instance.flags[142]) 
		{
			SingletonMonoBehaviour<FlagManager> .Instance.flags[142] = true;
			SingletonMonoBehaviour<FlagManager> .Instance.flags[21] = true;
			SingletonMonoBehaviour<FlagManager> .Instance.flags[11] = false;
			Jyomae1.isKinematic = false;
			Jyomae1buhin.isKinematic = false;
			AudioManager.Instance.PlaySE(22);
			Room5doorColl.SetActive (true);
			Waku1.SetActive (false);
		}
	}

	//2バール＆大槌
	public void Item2get1(Gesture gesture)
	{
		SingletonMonoBehaviour<FlagManager> .Instance.flags[81] = true;
		SingletonMonoBehaviour<FlagManager> .Instance.flags[2] = true;
		ITEM2Hammer.SetActive(false);
		AudioManager.Instance.PlaySE(1);
		ITEM2_1 ();
	}
	public void Item2get2(Gesture gesture)
	{
		// Sets only flags[82]. Unlike the other pickups, it writes no low-numbered flag.
		SingletonMonoBehaviour<FlagManager> .Instance.flags[82] = true; 
		ITEM2BigHammer.SetActive (false);
		AudioManager.Instance.PlaySE(1);
		ITEM2_2 ();
	}
	public void Item2use1bin1(Gesture gesture)
	{
		// The pattern shared by the six Item2use1 handlers: they need flags[12] and the hammer
		// (81), run once per target flag, show the broken object and play sound 11.
		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[12] && SingletonMonoBehaviour<FlagManager> .Instance.flags[81] && !SingletonMonoBehaviour<FlagManager> .Instance.flags[106]) 
		{
			SingletonMonoBehaviour<FlagManager> .Instance.flags[106] = true;
			Binwari1.SetActive (true);
			AudioManager.Instance.PlaySE(11);
		} 
	}
	public void Item2use1bin2(Gesture gesture)
	{
		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[12] && SingletonMonoBehaviour<FlagManager> .Instance.flags[81] && !SingletonMonoBehaviour<FlagManager> .Instance.flags[107]) 
		{
			SingletonMonoBehaviour<FlagManager> .Instance.flags[107] = true;
			Binwari2.SetActive (true);
			AudioManager.Instance.PlaySE(11);
		} 
	}
	public void Item2use1bin3(Gesture gesture)
	{
		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[12] && SingletonMonoBehaviour<FlagManager> .Instance.flags[81] && !SingletonMonoBehaviour<FlagManager> .Instance.flags[108]) 
		{
			SingletonMonoBehaviour<FlagManager> .Instance.flags[108] = true;
			Binwari3.SetActive (true);
			AudioManager.Instance.PlaySE(11);
			// Breaking this one also reveals the candle pickup, which Start mirrors when restoring
			// flags[108].
			ITEM3Candle.SetActive(true);
		} 
	}
	public void Item2use1bin4(Gesture gesture)
	{
		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[12] && SingletonMonoBehaviour<FlagManager> .Instance.flags[81] && !SingletonMonoBehaviour<FlagManager> .Instance.flags[109]) 
		{
			SingletonMonoBehaviour<FlagManager> .Instance.flags[109] = true;
			Binwari4.SetActive (true);
			AudioManager.Instance.PlaySE(11);
		} 
	}
	public void Item2use1kabinL(Gesture gesture)
	{
		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[12] && SingletonMonoBehaviour<FlagManager> .Instance.flags[81] && !SingletonMonoBehaviour<FlagManager> .Instance.flags[123]) 
		{
			SingletonMonoBehaviour<FlagManager> .Instance.flags[123] = true;
			KabinwariL.SetActive (true);
			AudioManager.Instance.PlaySE(11);
		} 
	}
	public void Item2use1kabinR(Gesture gesture)
	{
		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[12] && SingletonMonoBehaviour<FlagManager> .Instance.flags[81] && !SingletonMonoBehaviour<FlagManager> .Instance.flags[124]) 
		{
			SingletonMonoBehaviour<FlagManager> .Instance.flags[124] = true;
			KabinwariR.SetActive (true);
			AudioManager.Instance.PlaySE(11);
			// Breaking this one reveals the ITEM5Supana pickup.
			ITEM5Supana.SetActive(true);

		} 
	}
	public void Item2use2hako(Gesture gesture)
	{
		// Needs the big hammer (82) rather than 81, and plays sound 21.
		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[12] && SingletonMonoBehaviour<FlagManager> .Instance.flags[82] && !SingletonMonoBehaviour<FlagManager> .Instance.flags[140]) 
		{
			SingletonMonoBehaviour<FlagManager> .Instance.flags[140] = true;
			Hakowari1.SetActive (true);
			Ball1.SetActive (true);
			AudioManager.Instance.PlaySE(21);
		} 
	}
	public void Item2use3kabe(Gesture gesture)
	{
		// Two outcomes from one tap. With 12, 82 and 146 set, the wall breaks once. Otherwise, if
		// 145 is set and 146 is clear, it sets 146 and opens the Room8B view. For example, with
		// 145 set and 146 clear, the first tap opens the view. Once 146 is set, a tap with 12 and
		// 82 breaks the wall.
		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[12] && SingletonMonoBehaviour<FlagManager> .Instance.flags[82] && SingletonMonoBehaviour<FlagManager> .Instance.flags[146] && !SingletonMonoBehaviour<FlagManager> .Instance.flags[103]) 
		{
			SingletonMonoBehaviour<FlagManager> .Instance.flags[103] = true;
			Kabewari.SetActive (true);
			AudioManager.Instance.PlaySE(21);
			KabeColl.SetActive (true);
		} 
		else if (SingletonMonoBehaviour<FlagManager> .Instance.flags[145] && !SingletonMonoBehaviour<FlagManager> .Instance.flags[146]) 
		{
			SingletonMonoBehaviour<FlagManager> .Instance.flags[146] = true;
			iTween.RotateTo(PLAYER, iTween.Hash("x",0 ,"y", 0,"z", 0, "time", 1));
			iTween.MoveTo(PLAYER, iTween.Hash("x",6.21 ,"z", 15.39, "y", 1, "time", 1));
			MainControl.SetActive(false);
			Room8B.SetActive(true);
		} 
	}

	//3キャンドル＆燃料
	public void Item3get1(Gesture gesture)
	{
		// Sets 83 and 3 and shows panel slot 15000.
		SingletonMonoBehaviour<FlagManager> .Instance.flags[83] = true;
		SingletonMonoBehaviour<FlagManager> .Instance.flags[3] = true;
		ITEM3Candle.SetActive(false);
		AudioManager.Instance.PlaySE(1);
		ITEM3_1 ();
	}
	public void Item3get2(Gesture gesture)
	{
		// Takes the placed candle back. It clears 117 and 23, makes Room1CandleColl tappable again
		// and hides the candle and flame. The panel shows the fuelled slot (ITEM3_2) when 112 is
		// set and the plain slot (ITEM3_1) otherwise. flags[118] is only read in this class, and
		// while it is set nothing happens.
		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[112] && !SingletonMonoBehaviour<FlagManager> .Instance.flags[118]) 
		{
			SingletonMonoBehaviour<FlagManager> .Instance.flags[117] = false; 
			SingletonMonoBehaviour<FlagManager> .Instance.flags[23] = false;
			Room1CandleColl.SetActive (true);
			AudioManager.Instance.PlaySE(1);
			ITEM3_2 ();
			Fire5.SetActive (false);
			Fire5Candle.SetActive (false);
		} 
		else if (!SingletonMonoBehaviour<FlagManager> .Instance.flags[112] && !SingletonMonoBehaviour<FlagManager> .Instance.flags[118]) 
		{
			SingletonMonoBehaviour<FlagManager> .Instance.flags[117] = false; 
			SingletonMonoBehaviour<FlagManager> .Instance.flags[23] = false;
			Room1CandleColl.SetActive (true);
			AudioManager.Instance.PlaySE(1);
			ITEM3_1 ();
			Fire5.SetActive (false);
			Fire5Candle.SetActive (false);
		}
	}
	public void Item3use1(Gesture gesture)
	{
		// Runs once, guarded by 112. It marks the candle as fuelled and switches the panel to the
		// ITEM3_2 slot.
		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[13] && SingletonMonoBehaviour<FlagManager> .Instance.flags[83] && !SingletonMonoBehaviour<FlagManager> .Instance.flags[112]) 
		{
			SingletonMonoBehaviour<FlagManager> .Instance.flags[112] = true;
			AudioManager.Instance.PlaySE(1);
			ITEM3_2 ();
		} 
	}
	public void Item3use2(Gesture gesture)
	{
		// Toggles Fire1. If the candle is selected, held and fuelled, the fire is off and the
		// lever (85) is not yet taken, it lights with sound 12. Otherwise, if the fire is lit and
		// neither 85 nor 118 is set, it goes out with sound 13. Once Item4get1 sets 85, neither
		// branch runs and the fire stays as it is.
		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[13] && SingletonMonoBehaviour<FlagManager> .Instance.flags[83] && SingletonMonoBehaviour<FlagManager> .Instance.flags[112] && !SingletonMonoBehaviour<FlagManager> .Instance.flags[113] && !SingletonMonoBehaviour<FlagManager> .Instance.flags[85]) 
		{	
			SingletonMonoBehaviour<FlagManager> .Instance.flags[113] = true;	
			AudioManager.Instance.PlaySE(12);
			Fire1.SetActive (true); 
		} 
		else if(SingletonMonoBehaviour<FlagManager> .Instance.flags[113] && !SingletonMonoBehaviour<FlagManager> .Instance.flags[85] && !SingletonMonoBehaviour<FlagManager> .Instance.flags[118])
		{
			SingletonMonoBehaviour<FlagManager> .Instance.flags[113] = false;
			AudioManager.Instance.PlaySE(13);
			Fire1.SetActive(false);
		}
	}
	public void Item3use3(Gesture gesture)
	{
		// The same toggle as Item3use2, for Fire2 and flags[114].
		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[13] && SingletonMonoBehaviour<FlagManager> .Instance.flags[83] && SingletonMonoBehaviour<FlagManager> .Instance.flags[112] && !SingletonMonoBehaviour<FlagManager> .Instance.flags[114] && !SingletonMonoBehaviour<FlagManager> .Instance.flags[85]) 
		{	
			SingletonMonoBehaviour<FlagManager> .Instance.flags[114] = true;	
			AudioManager.Instance.PlaySE(12);
			Fire2.SetActive (true); 
		} 
		else if(SingletonMonoBehaviour<FlagManager> .Instance.flags[114] && !SingletonMonoBehaviour<FlagManager> .Instance.flags[85] && !SingletonMonoBehaviour<FlagManager> .Instance.flags[118])
		{
			SingletonMonoBehaviour<FlagManager> .Instance.flags[114] = false;
			AudioManager.Instance.PlaySE(13);
			Fire2.SetActive(false);
		}
	}
	public void Item3use4(Gesture gesture)
	{
		// The same toggle as Item3use2, for Fire3 and flags[115].
		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[13] && SingletonMonoBehaviour<FlagManager> .Instance.flags[83] && SingletonMonoBehaviour<FlagManager> .Instance.flags[112] && !SingletonMonoBehaviour<FlagManager> .Instance.flags[115] && !SingletonMonoBehaviour<FlagManager> .Instance.flags[85]) 
		{	
			SingletonMonoBehaviour<FlagManager> .Instance.flags[115] = true;	
			AudioManager.Instance.PlaySE(12);
			Fire3.SetActive (true); 
		} 
		else if(SingletonMonoBehaviour<FlagManager> .Instance.flags[115] && !SingletonMonoBehaviour<FlagManager> .Instance.flags[85] && !SingletonMonoBehaviour<FlagManager> .Instance.flags[118])
		{
			SingletonMonoBehaviour<FlagManager> .Instance.flags[115] = false;
			AudioManager.Instance.PlaySE(13);
			Fire3.SetActive(false);
		}
	}
	public void Item3use5(Gesture gesture)
	{
		// The same toggle as Item3use2, for Fire4 and flags[116].
		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[13] && SingletonMonoBehaviour<FlagManager> .Instance.flags[83] && SingletonMonoBehaviour<FlagManager> .Instance.flags[112] && !SingletonMonoBehaviour<FlagManager> .Instance.flags[116] && !SingletonMonoBehaviour<FlagManager> .Instance.flags[85]) 
		{	
			SingletonMonoBehaviour<FlagManager> .Instance.flags[116] = true;	
			AudioManager.Instance.PlaySE(12);
			Fire4.SetActive (true); 
		} 
		else if(SingletonMonoBehaviour<FlagManager> .Instance.flags[116] && !SingletonMonoBehaviour<FlagManager> .Instance.flags[85] && !SingletonMonoBehaviour<FlagManager> .Instance.flags[118])
		{
			SingletonMonoBehaviour<FlagManager> .Instance.flags[116] = false;
			AudioManager.Instance.PlaySE(13);
			Fire4.SetActive(false);
		}
	}
	public void Item3use6(Gesture gesture)
	{
		// Places the candle, lit if 112 is set and unlit otherwise. Both branches set 117 and 23,
		// clear the selection flag 13, disable Room1CandleColl and hide Waku3. This is the state
		// Start restores at 192 and Item3get2 undoes.
		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[13] && SingletonMonoBehaviour<FlagManager> .Instance.flags[83] && SingletonMonoBehaviour<FlagManager> .Instance.flags[112] && !SingletonMonoBehaviour<FlagManager> .Instance.flags[117]) 
		{	
			SingletonMonoBehaviour<FlagManager> .Instance.flags[117] = true;	
			SingletonMonoBehaviour<FlagManager> .Instance.flags[23] = true;	
			SingletonMonoBehaviour<FlagManager> .Instance.flags[13] = false;	
			AudioManager.Instance.PlaySE(14);
			Room1CandleColl.SetActive (false);
			Fire5.SetActive (true);
			Fire5Candle.SetActive(true);
			Waku3.SetActive (false);
		} 
		else if(SingletonMonoBehaviour<FlagManager> .Instance.flags[13] && SingletonMonoBehaviour<FlagManager> .Instance.flags[83] && !SingletonMonoBehaviour<FlagManager> .Instance.flags[112] && !SingletonMonoBehaviour<FlagManager> .Instance.flags[117])
		{
			SingletonMonoBehaviour<FlagManager> .Instance.flags[117] = true;
			SingletonMonoBehaviour<FlagManager> .Instance.flags[23] = true;
			SingletonMonoBehaviour<FlagManager> .Instance.flags[13] = false;
			AudioManager.Instance.PlaySE(14);
			Room1CandleColl.SetActive (false);
			Fire5.SetActive (false);
			Fire5Candle.SetActive(true);
			Waku3.SetActive (false);
		}
	}

	//4レバー
	public void Item4get1(Gesture gesture)
	{
		// Besides recording the pickup, setting 85 freezes Fire1 to Fire4 in their current states,
		// as described at Item3use2.
		SingletonMonoBehaviour<FlagManager> .Instance.flags[85] = true;
		SingletonMonoBehaviour<FlagManager> .Instance.flags[4] = true;
		ITEM4Lever.SetActive(false);
		AudioManager.Instance.PlaySE(1);
		ITEM4_1 ();
	}
	public void Item4use1(Gesture gesture)
	{
		// Has no one-shot flag of its own. Clearing flags[14] is what stops a repeat until that
		// flag is set again. It sets 121, which Start uses to show Room3Lever, and 24.
		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[14] && SingletonMonoBehaviour<FlagManager> .Instance.flags[85])
		{
			SingletonMonoBehaviour<FlagManager> .Instance.flags[121] = true; 
			SingletonMonoBehaviour<FlagManager> .Instance.flags[24] = true;
			SingletonMonoBehaviour<FlagManager> .Instance.flags[14] = false;
			AudioManager.Instance.PlaySE(16);
			Room3LeverUseColl.SetActive (false);
			Waku4.SetActive (false);
			Room3Lever.SetActive (true);
		} 
	}

	//5スパナ
	public void Item5get1(Gesture gesture)
	{
		SingletonMonoBehaviour<FlagManager> .Instance.flags[87] = true;
		SingletonMonoBehaviour<FlagManager> .Instance.flags[5] = true;
		ITEM5Supana.SetActive(false);
		AudioManager.Instance.PlaySE(1);
		ITEM5_1 ();
	}
	public void Item5use1boruto1_1(Gesture gesture)
	{
		// The two branches differ only by the partner flag 126. The first bolt released drops
		// alone, and the second also drops Ita1. For example, with 126 clear the first branch
		// releases Boruto1_1. A later Item5use1boruto1_2 then sees 125 set and releases Boruto1_2
		// and Ita1. Both branches need !125, so a bolt is released only once.
		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[15] && SingletonMonoBehaviour<FlagManager> .Instance.flags[87] && !SingletonMonoBehaviour<FlagManager> .Instance.flags[125] && !SingletonMonoBehaviour<FlagManager> .Instance.flags[126]) 
		{
			SingletonMonoBehaviour<FlagManager> .Instance.flags[125] = true;
			AudioManager.Instance.PlaySE(19);
			Boruto1_1.isKinematic = false;
		} 
		else if (SingletonMonoBehaviour<FlagManager> .Instance.flags[15] && SingletonMonoBehaviour<FlagManager> .Instance.flags[87] && !SingletonMonoBehaviour<FlagManager> .Instance.flags[125] && SingletonMonoBehaviour<FlagManager> .Instance.flags[126]) 
		{
			SingletonMonoBehaviour<FlagManager> .Instance.flags[125] = true;
			AudioManager.Instance.PlaySE(19);
			Boruto1_1.isKinematic = false;
			Ita1.isKinematic = false;
		} 
	}

	public void Item5use1boruto1_2(Gesture gesture)
	{
		// The mirror of Item5use1boruto1_1 with 125 and 126 swapped.
		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[15] && SingletonMonoBehaviour<FlagManager> .Instance.flags[87] && !SingletonMonoBehaviour<FlagManager> .Instance.flags[126] && !SingletonMonoBehaviour<FlagManager> .Instance.flags[125]) 
		{
			SingletonMonoBehaviour<FlagManager> .Instance.flags[126] = true;
			AudioManager.Instance.PlaySE(19);
			Boruto1_2.isKinematic = false;
		} 
		else if (SingletonMonoBehaviour<FlagManager> .Instance.flags[15] && SingletonMonoBehaviour<FlagManager> .Instance.flags[87] && !SingletonMonoBehaviour<FlagManager> .Instance.flags[126] && SingletonMonoBehaviour<FlagManager> .Instance.flags[125]) 
		{
			SingletonMonoBehaviour<FlagManager> .Instance.flags[126] = true;
			AudioManager.Instance.PlaySE(19);
			Boruto1_2.isKinematic = false;
			Ita1.isKinematic = false;
		} 
	}
	public void Item5use1boruto2_1(Gesture gesture)
	{
		// The same two-branch rule for the second pair, flags 127 and 128, with Ita2.
		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[15] && SingletonMonoBehaviour<FlagManager> .Instance.flags[87] && !SingletonMonoBehaviour<FlagManager> .Instance.flags[127] && !SingletonMonoBehaviour<FlagManager> .Instance.flags[128]) 
		{
			SingletonMonoBehaviour<FlagManager> .Instance.flags[127] = true;
			AudioManager.Instance.PlaySE(19);
			Boruto2_1.isKinematic = false;
		} 
		else if (SingletonMonoBehaviour<FlagManager> .Instance.flags[15] && SingletonMonoBehaviour<FlagManager> .Instance.flags[87] && !SingletonMonoBehaviour<FlagManager> .Instance.flags[127] && SingletonMonoBehaviour<FlagManager> .Instance.flags[128]) 
		{
			SingletonMonoBehaviour<FlagManager> .Instance.flags[127] = true;
			AudioManager.Instance.PlaySE(19);
			Boruto2_1.isKinematic = false;
			Ita2.isKinematic = false;
		} 
	}
	public void Item5use1boruto2_2(Gesture gesture)
	{
		// The mirror of Item5use1boruto2_1.
		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[15] && SingletonMonoBehaviour<FlagManager> .Instance.flags[87] && !SingletonMonoBehaviour<FlagManager> .Instance.flags[128] && !SingletonMonoBehaviour<FlagManager> .Instance.flags[127]) 
		{
			SingletonMonoBehaviour<FlagManager> .Instance.flags[128] = true;
			AudioManager.Instance.PlaySE(19);
			Boruto2_2.isKinematic = false;
		} 
		else if (SingletonMonoBehaviour<FlagManager> .Instance.flags[15] && SingletonMonoBehaviour<FlagManager> .Instance.flags[87] && !SingletonMonoBehaviour<FlagManager> .Instance.flags[128] && SingletonMonoBehaviour<FlagManager> .Instance.flags[127]) 
		{
			SingletonMonoBehaviour<FlagManager> .Instance.flags[128] = true;
			AudioManager.Instance.PlaySE(19);
			Boruto2_2.isKinematic = false;
			Ita2.isKinematic = false;
		} 
	}
	public void Item5use1boruto3_1(Gesture gesture)
	{
		// The same rule for the third pair, flags 129 and 130, with Ita3. Once all six bolt flags
		// are set, Update enables Room6GoColl.
		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[15] && SingletonMonoBehaviour<FlagManager> .Instance.flags[87] && !SingletonMonoBehaviour<FlagManager> .Instance.flags[129] && !SingletonMonoBehaviour<FlagManager> .Instance.flags[130]) 
		{
			SingletonMonoBehaviour<FlagManager> .Instance.flags[129] = true;
			AudioManager.Instance.PlaySE(19);
			Boruto3_1.isKinematic = false;
		} 
		else if (SingletonMonoBehaviour<FlagManager> .Instance.flags[15] && SingletonMonoBehaviour<FlagManager> .Instance.flags[87] && !SingletonMonoBehaviour<FlagManager> .Instance.flags[129] && SingletonMonoBehaviour<FlagManager> .Instance.flags[130]) 
		{
			SingletonMonoBehaviour<FlagManager> .Instance.flags[129] = true;
			AudioManager.Instance.PlaySE(19);
			Boruto3_1.isKinematic = false;
			Ita3.isKinematic = false;
		} 
	}
	public void Item5use1boruto3_2(Gesture gesture)
	{
		// The mirror of Item5use1boruto3_1.
		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[15] && SingletonMonoBehaviour<FlagManager> .Instance.flags[87] && !SingletonMonoBehaviour<FlagManager> .Instance.flags[130] && !SingletonMonoBehaviour<FlagManager> .Instance.flags[129]) 
		{
			SingletonMonoBehaviour<FlagManager> .Instance.flags[130] = true;
			AudioManager.Instance.PlaySE(19);
			Boruto3_2.isKinematic = false;
		} 
		else if (SingletonMonoBehaviour<FlagManager> .Instance.flags[15] && SingletonMonoBehaviour<FlagManager> .Instance.flags[87] && !SingletonMonoBehaviour<FlagManager> .Instance.flags[130] && SingletonMonoBehaviour<FlagManager> .Instance.flags[129]) 
		{
			SingletonMonoBehaviour<FlagManager> .Instance.flags[130] = true;
			AudioManager.Instance.PlaySE(19);
			Boruto3_2.isKinematic = false;
			Ita3.isKinematic = false;
		} 
	}

	//6Key２
	public void Item6get1(Gesture gesture)
	{
		SingletonMonoBehaviour<FlagManager> .Instance.flags[89] = true;
		SingletonMonoBehaviour<FlagManager> .Instance.flags[6] = true;
		ITEM6Key1.SetActive(false);
		AudioManager.Instance.PlaySE(1);
		ITEM6_1 ();
	}
	public void Item6use1(Gesture gesture)
	{
		// Runs once, guarded by 144. It releases the second Jyomae pair, and that flag is what
		// GameEnding1 requires.
		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[16] && SingletonMonoBehaviour<FlagManager> .Instance.flags[89] && !SingletonMonoBehaviour<FlagManager> .Instance.flags[144]) 
		{
			SingletonMonoBehaviour<FlagManager> .Instance.flags[144] = true;
			Jyomae2.isKinematic = false;
			Jyomae2buhin.isKinematic = false;
			AudioManager.Instance.PlaySE(22);
		} 
	}

	//エンディング
	public void GameEnding1(Gesture gesture)
	{
		// flags[145] is set before Save so it is written to PlayerPrefs with the rest. The scene
		// fades to "ending1" over 3 seconds, and the static AdmobHeader and AdmobFooter banners
		// are destroyed. Destroy(this) removes only this component, not its GameObject.
		if (SingletonMonoBehaviour<FlagManager> .Instance.flags[144]) 
		{
			SingletonMonoBehaviour<FlagManager> .Instance.flags[145] = true; 
			Save ();
			SingletonMonoBehaviour<FadeManager> .Instance .LoadLevel ("ending1", 3.0f);
			AudioManager.Instance.PlaySE(9);
			AdmobHeader.bannerView.Destroy();
			AdmobFooter.bannerView.Destroy();
			Destroy (this);
		}
	}
	public void GameEnding2(Gesture gesture)
	{
			// Has no flag check and no Save, so progress since the last Save is not written by
			// this path.
			SingletonMonoBehaviour<FadeManager> .Instance .LoadLevel ("ending2", 3.0f);
			AudioManager.Instance.PlaySE(9);
			AdmobHeader.bannerView.Destroy();
			AdmobFooter.bannerView.Destroy();
			Destroy (this);
	}

	private void hon1() 
	{
		// Invoked by name from Room3idou05leverON. It turns PLAYER back to the hub and gives
		// control back. The shelf slide here takes 12 seconds, while Start replays it in 1.
		iTween.RotateTo(PLAYER, iTween.Hash("x",0 ,"y", 90,"z", 0, "time", 1));
		iTween.MoveTo(PLAYER, iTween.Hash("x",-1.71 ,"z", 13.9 ,"y", 1, "time", 1));
		AudioManager.Instance.PlaySE(18);
		iTween.MoveTo(Hondana1, iTween.Hash("x",2.291 ,"y", 0,"z", 12.344, "time", 12));
		MainControl.SetActive(true);
		Room3LeverColl.SetActive(true);
	}

	public void ITEM1_1()
	{
		// Each ITEM method sets PanelItems to local x = 2500 × its position in the list below,
		// starting at 0. For example, ITEM3_2 is the eighth, so 7 × 2500 = 17500.
		PanelItems.transform.localPosition = new Vector3 (0f, 0f, 0f);
	}
	public void ITEM1_2()
	{
		// Slot index 1 in the 2500-unit sequence.
		PanelItems.transform.localPosition = new Vector3 (2500f, 0f, 0f);
	}
	public void ITEM1_3()
	{
		PanelItems.transform.localPosition = new Vector3 (5000f, 0f, 0f);
	}
	public void ITEM2_1()
	{
		PanelItems.transform.localPosition = new Vector3 (7500f, 0f, 0f);
	}
	public void ITEM2_2()
	{
		PanelItems.transform.localPosition = new Vector3 (10000f, 0f, 0f);
	}
	public void ITEM2_3()
	{
		PanelItems.transform.localPosition = new Vector3 (12500f, 0f, 0f);
	}
	public void ITEM3_1()
	{
		PanelItems.transform.localPosition = new Vector3 (15000f, 0f, 0f);
	}
	public void ITEM3_2()
	{
		// Slot 7, used for the fuelled candle by Item3use1 and Item3get2.
		PanelItems.transform.localPosition = new Vector3 (17500f, 0f, 0f);
	}
	public void ITEM3_3()
	{
		PanelItems.transform.localPosition = new Vector3 (20000f, 0f, 0f);
	}
	public void ITEM4_1()
	{
		PanelItems.transform.localPosition = new Vector3 (22500f, 0f, 0f);
	}
	public void ITEM4_2()
	{
		PanelItems.transform.localPosition = new Vector3 (25000f, 0f, 0f);
	}
	public void ITEM4_3()
	{
		PanelItems.transform.localPosition = new Vector3 (27500f, 0f, 0f);
	}
	public void ITEM5_1()
	{
		// Slot 12, shown when the spanner is picked up.
		PanelItems.transform.localPosition = new Vector3 (30000f, 0f, 0f);
	}
	public void ITEM5_2()
	{
		PanelItems.transform.localPosition = new Vector3 (32500f, 0f, 0f);
	}
	public void ITEM5_3()
	{
		PanelItems.transform.localPosition = new Vector3 (35000f, 0f, 0f);
	}
	public void ITEM6_1()
	{
		// Slot 15, shown by Item6get1.
		PanelItems.transform.localPosition = new Vector3 (37500f, 0f, 0f);
	}
	public void ITEM6_2()
	{
		PanelItems.transform.localPosition = new Vector3 (40000f, 0f, 0f);
	}
	public void ITEM6_3()
	{
		PanelItems.transform.localPosition = new Vector3 (42500f, 0f, 0f);
	}
	public void ITEM7_1()
	{
		PanelItems.transform.localPosition = new Vector3 (45000f, 0f, 0f);
	}
	public void ITEM7_2()
	{
		PanelItems.transform.localPosition = new Vector3 (47500f, 0f, 0f);
	}
	public void ITEM7_3()
	{
		PanelItems.transform.localPosition = new Vector3 (50000f, 0f, 0f);
	}
	public void ITEM8_1()
	{
		PanelItems.transform.localPosition = new Vector3 (52500f, 0f, 0f);
	}
	public void ITEM8_2()
	{
		PanelItems.transform.localPosition = new Vector3 (55000f, 0f, 0f);
	}
	public void ITEM8_3()
	{
		PanelItems.transform.localPosition = new Vector3 (57500f, 0f, 0f);
	}
	public void ITEM9_1()
	{
		// ITEM9 and ITEM10 have five slots each, so ITEM9_1 starts at 24 × 2500 = 60000.
		PanelItems.transform.localPosition = new Vector3 (60000f, 0f, 0f);
	}
	public void ITEM9_2()
	{
		PanelItems.transform.localPosition = new Vector3 (62500f, 0f, 0f);
	}
	public void ITEM9_3()
	{
		PanelItems.transform.localPosition = new Vector3 (65000f, 0f, 0f);
	}
	public void ITEM9_4()
	{
		PanelItems.transform.localPosition = new Vector3 (67500f, 0f, 0f);
	}
	public void ITEM9_5()
	{
		PanelItems.transform.localPosition = new Vector3 (70000f, 0f, 0f);
	}
	public void ITEM10_1()
	{
		PanelItems.transform.localPosition = new Vector3 (72500f, 0f, 0f);
	}
	public void ITEM10_2()
	{
		PanelItems.transform.localPosition = new Vector3 (75000f, 0f, 0f);
	}
	public void ITEM10_3()
	{
		PanelItems.transform.localPosition = new Vector3 (77500f, 0f, 0f);
	}
	public void ITEM10_4()
	{
		PanelItems.transform.localPosition = new Vector3 (80000f, 0f, 0f);
	}
	public void ITEM10_5()
	{
		// The last slot: 33 × 2500 = 82500.
		PanelItems.transform.localPosition = new Vector3 (82500f, 0f, 0f);
	}
}
