/*
 * Drives an image-target lesson. When the tracker reports its target found, it hides the equation
 * pieces and reveals them one by one on a timed schedule while one of three narration clips plays.
 * It also counts how often each target and replay button is used. OnTrackableStateChanged starts
 * the sequence and the card count on detection; on loss it cancels every pending Invoke and hides
 * everything. OnGUI draws the snapshot and replay buttons only while mShowGUIButton is set, and
 * the snapshot path hides them, captures after a delay, restores them, then moves the saved PNG
 * into folder.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Vuforia;

public class Numbers3 : MonoBehaviour, ITrackableEventHandler
{

	/// <summary>
	/// Set in Start from a component on the same object. Its TrackableName picks the screenshot
	/// name and the counter that each counter method bumps, so those methods rely on it being set.
	/// </summary>
	private TrackableBehaviour mTracker;

	/// <summary>
	/// Gates every button in OnGUI. Cleared on tracking loss and while a snapshot is pending, and
	/// set again by detection or EnableGUI.
	/// </summary>
	private bool mShowGUIButton;

    /// <summary>
    /// Layout sizes in pixels. Update rewrites them every frame, so values entered in the Inspector
    /// are overwritten.
    /// </summary>
    public float spellphowidth;

    public float spellphoheight;

    public float buttonwidth;

    public float buttonheight;

    /// <summary>
    /// Equation pieces. Each reset hides all eight, and the timed methods show them singly or in
    /// pairs.
    /// </summary>
    public GameObject Letter1;

    public GameObject Letter1obj;

    public GameObject plus;

    public GameObject Letter2;

    public GameObject Letter2obj;

    public GameObject equalsto;

    public GameObject result;

    public GameObject resultobj;

    /// <summary>
    /// Shown and hidden together with the buttons, so it is also hidden while a snapshot is
    /// pending.
    /// </summary>
    public GameObject Swap;

    /// <summary>
    /// Textures drawn on the snapshot button and the two replay buttons in OnGUI.
    /// </summary>
    public Texture2D Snap;

    public Texture2D Spell;

    public Texture2D Spell1;

    /// <summary>
    /// Three narration clips. Each Open method plays one of them and stops the other two, so only
    /// one narrates at a time.
    /// </summary>
    public AudioSource oneplusaudio;

    public AudioSource oneplustelaudio;

    public AudioSource oneplusaudious;


    private int Screen_Shot_Count = 0;

    /// <summary>
    /// Set once a capture has been requested and cleared after OnGUI has moved the file, so it
    /// marks a file still waiting to be moved.
    /// </summary>
    bool Shot_Taken = false;

    /// <summary>
    /// Name of the latest capture. Screenshot writes it, and OnGUI later looks for that file and
    /// moves it.
    /// </summary>
    string Screen_Shot_File_Name;

    string folder;

    public AudioSource camclick;

    /// <summary>
    /// Its index picks the narration for the second replay button. Only indices 0 and 1 start a
    /// sequence; any other index only bumps the counter.
    /// </summary>
    public Dropdown dropdownindex;

    /// <summary>
    /// Copy of the dropdown index that Update takes and saves to PlayerPrefs on every frame.
    /// </summary>
    public int dropdownvalue;
    int savedvalue;


    /// <summary>
    /// Per-target counters numbered 1 to 10, matching target names Ans2 to Ans11 in order for the
    /// Card, Spell and Spell2 groups.
    /// </summary>
    public int Card_oneplus1_Count;

    public int Card_oneplus2_Count;

    public int Card_oneplus3_Count;

    public int Card_oneplus4_Count;

    public int Card_oneplus5_Count;

    public int Card_oneplus6_Count;

    public int Card_oneplus7_Count;

    public int Card_oneplus8_Count;

    public int Card_oneplus9_Count;

    public int Card_oneplus10_Count;

    //Spell Count

    public int Spell_oneplus1_Count;

    public int Spell_oneplus2_Count;

    public int Spell_oneplus3_Count;

    public int Spell_oneplus4_Count;

    public int Spell_oneplus5_Count;

    public int Spell_oneplus6_Count;

    public int Spell_oneplus7_Count;

    public int Spell_oneplus8_Count;

    public int Spell_oneplus9_Count;

    public int Spell_oneplus10_Count;

    public int Spell2_oneplus1_Count;

    public int Spell2_oneplus2_Count;

    public int Spell2_oneplus3_Count;

    public int Spell2_oneplus4_Count;

    public int Spell2_oneplus5_Count;

    public int Spell2_oneplus6_Count;

    public int Spell2_oneplus7_Count;

    public int Spell2_oneplus8_Count;

    public int Spell2_oneplus9_Count;

    public int Spell2_oneplus10_Count;


    /// <summary>
    /// Same numbering for targets named A to J, filled by object1counter and object2counter.
    /// </summary>
    public int Object1_oneplus1_Count;

    public int Object1_oneplus2_Count;

    public int Object1_oneplus3_Count;

    public int Object1_oneplus4_Count;

    public int Object1_oneplus5_Count;

    public int Object1_oneplus6_Count;

    public int Object1_oneplus7_Count;

    public int Object1_oneplus8_Count;

    public int Object1_oneplus9_Count;

    public int Object1_oneplus10_Count;


    public int Object2_oneplus1_Count;

    public int Object2_oneplus2_Count;

    public int Object2_oneplus3_Count;

    public int Object2_oneplus4_Count;

    public int Object2_oneplus5_Count;

    public int Object2_oneplus6_Count;

    public int Object2_oneplus7_Count;

    public int Object2_oneplus8_Count;

    public int Object2_oneplus9_Count;

    public int Object2_oneplus10_Count;

    public string date;

    public string savetime;

    public string deviceid;

    public string device_name;

    public string device_OS;

    public string device_model;
    void Start()
	{
		mTracker = GetComponent<TrackableBehaviour>();
		// Registration happens only when a TrackableBehaviour sits on this object. Without one, no
		// state change arrives and nothing is ever shown.
		if (mTracker)
		{
			mTracker.RegisterTrackableEventHandler(this);
		}
		// OnGUI moves each snapshot into this folder.
		folder = "/mnt/sdcard/DCIM/ABCLearn/";
		// check if the directory exists
		// If it doesn't create the directory.
		if (!System.IO.Directory.Exists(folder))
		{
			// CreateDirectory also builds any missing parent directories.
			System.IO.Directory.CreateDirectory(folder);
		}
		// Restores the choice saved by Update. GetInt returns 0 when the key has never been saved,
		// which selects the first entry.
		dropdownindex.value= PlayerPrefs.GetInt("selectedvalue");

	}


	void Update()
	{
		// At 1920 by 1080 the replay buttons come out 364.8 by 172.8 and the snapshot button 307.2
		// by 172.8. Because they are recomputed each frame, they follow resolution or orientation
		// changes.
		spellphowidth = Screen.width * .19f;
		spellphoheight = Screen.height * .16f;
		buttonwidth = Screen.width * .16f;
		buttonheight = Screen.height * .16f;
		dropdownvalue = dropdownindex.value;
		// Written on every frame, not only on change, so the stored value always matches the
		// dropdown.
		PlayerPrefs.SetInt("selectedvalue",dropdownvalue);
	}

	public void OnTrackableStateChanged(
		TrackableBehaviour.Status previousStatus,
		TrackableBehaviour.Status newStatus)
	{
		// Detected, tracked and extended tracked all count as found; any other status is handled
		// as lost.
		if (newStatus == TrackableBehaviour.Status.DETECTED ||
			newStatus == TrackableBehaviour.Status.TRACKED ||
			newStatus == TrackableBehaviour.Status.EXTENDED_TRACKED)
		{
			mShowGUIButton = true;
			Swap.SetActive(true);
			// Each call with a found status restarts the default sequence and counts the card
			// again, even when the previous status was also a found one.
			OpenButton();
			cardcounter();
		}
		else
		{
			mShowGUIButton = false;
			// Cancels every pending Invoke on this component, including a scheduled Screenshot or
			// EnableGUI. A snapshot requested just before loss is therefore dropped, and the
			// buttons stay hidden until the target is found again.
			CancelInvoke();
			Letter1.SetActive(false);
			Letter1obj.SetActive(false);
			plus.SetActive(false);
			Letter2.SetActive(false);
			Letter2obj.SetActive(false);
			equalsto.SetActive(false);
			result.SetActive(false);
			resultobj.SetActive(false);
			oneplusaudio.Stop();
			oneplusaudious.Stop();
			oneplustelaudio.Stop();

		}
	}

	/// <summary>
	/// Hides every piece, plays oneplusaudio, then schedules the reveal at 0.1, 1.8, 2.8, 4.4 and
	/// 5.4 seconds: first number, plus, second number, equals sign, result.
	/// </summary>
	public void OpenButton()
	{
		Letter1.SetActive(false);
		Letter1obj.SetActive(false);
		plus.SetActive(false);
		Letter2.SetActive(false);
		Letter2obj.SetActive(false);
		equalsto.SetActive(false);
		result.SetActive(false);
		resultobj.SetActive(false);
		oneplusaudio.Play();
		oneplusaudious.Stop();
		oneplustelaudio.Stop();

		// The IsInvoking guards skip any step still pending, and that step keeps its original
		// time. Pressed 3 s after a start, the first three steps move to 3.1, 4.8 and 5.8 s, while
		// the equals sign and result still appear at 4.4 and 5.4 s.
		if (!IsInvoking("Number1"))
		{
			Invoke("Number1", 0.1f);
		}

		if (!IsInvoking("pluss"))
		{
			Invoke("pluss", 1.8f);
		}

		if (!IsInvoking("Number2"))
		{
			Invoke("Number2",  2.8f);
		}

		if (!IsInvoking("equalstoo"))
		{
			Invoke("equalstoo", 4.4f);
		}

		if (!IsInvoking("resultt"))
		{
			Invoke("resultt", 5.4f);
		}
	}

	/// <summary>
	/// Same reset and schedule as OpenButton, but it plays oneplusaudious. OnGUI calls it when the
	/// dropdown index is 0.
	/// </summary>
	public void OpenusButton()
	{
		Letter1.SetActive(false);
		Letter1obj.SetActive(false);
		plus.SetActive(false);
		Letter2.SetActive(false);
		Letter2obj.SetActive(false);
		equalsto.SetActive(false);
		result.SetActive(false);
		resultobj.SetActive(false);
		oneplusaudious.Play();
		oneplustelaudio.Stop();
		oneplusaudio.Stop();

		if (!IsInvoking("Number1"))
		{
			Invoke("Number1", 0.1f);
		}

		if (!IsInvoking("pluss"))
		{
			Invoke("pluss", 1.8f);
		}

		if (!IsInvoking("Number2"))
		{
			Invoke("Number2",  2.8f);
		}

		if (!IsInvoking("equalstoo"))
		{
			Invoke("equalstoo", 4.4f);
		}

		if (!IsInvoking("resultt"))
		{
			Invoke("resultt", 5.4f);
		}
	}


	/// <summary>
	/// Same reset and schedule as OpenButton, but it plays oneplustelaudio. OnGUI calls it when the
	/// dropdown index is 1.
	/// </summary>
	public void OpentelButton()
	{
		Letter1.SetActive(false);
		Letter1obj.SetActive(false);
		plus.SetActive(false);
		Letter2.SetActive(false);
		Letter2obj.SetActive(false);
		equalsto.SetActive(false);
		result.SetActive(false);
		resultobj.SetActive(false);
		oneplustelaudio.Play();
		oneplusaudio.Stop();
		oneplusaudious.Stop();


		if (!IsInvoking("Number1"))
		{
			Invoke("Number1", 0.1f);
		}

		if (!IsInvoking("pluss"))
		{
			Invoke("pluss", 1.8f);
		}

		if (!IsInvoking("Number2"))
		{
			Invoke("Number2",  2.8f);
		}

		if (!IsInvoking("equalstoo"))
		{
			Invoke("equalstoo", 4.4f);
		}

		if (!IsInvoking("resultt"))
		{
			Invoke("resultt", 5.4f);
		}
	}


	/// <summary>
	/// The timed steps are run by Invoke using their names as strings, so renaming one means
	/// changing the matching strings in all three Open methods.
	/// </summary>
	public void Number1()
	{
		Letter1.SetActive(true);
		Letter1obj.SetActive(true);
	}

	public void pluss()
	{
		plus.SetActive(true);
	}

	public void Number2()
	{
		Letter2.SetActive(true);
		Letter2obj.SetActive(true);
	}

	public void equalstoo()
	{
		equalsto.SetActive(true);
	}


	public void resultt()
	{
		result.SetActive(true);
		resultobj.SetActive(true);
	}

	void Screenshot()
	{
		// The file name is built from the trackable name and the time, down to the second.
		Screen_Shot_Count++;
		// Twenty-four-hour format, so captures twelve hours apart get different names.
		Screen_Shot_File_Name = "ABCLearn_"  + mTracker.TrackableName +"_"+ DateTime.Now.ToString ( "yyyy-MM-dd-HH-mm-ss" ) + ".png";
		// The name is relative, and OnGUI looks for the resulting file under
		// Application.persistentDataPath.
		Application.CaptureScreenshot(Screen_Shot_File_Name);
		camclick.Play();
		Shot_Taken = true;
		// The buttons come back 0.5 s after the capture request, which resumes the move polling in
		// OnGUI.
		if (!IsInvoking("EnableGUI"))
		{
			Invoke("EnableGUI", 0.5f);
		}

	}
	//enable button
	void EnableGUI()
	{
		// Restores the buttons and Swap that the snapshot path hid. OnGUI's move check runs again
		// as well, because it only runs while the buttons are shown.
		mShowGUIButton = true;
		Swap.SetActive(true);
	}

	void OnGUI()
	{

		// OnGUI runs once per GUI event, several times a frame, so the key checks below can see
		// one key press more than once.
		if (mShowGUIButton)
		{
			GUI.backgroundColor = Color.clear;
			// Input.GetKeyDown stays true for the whole frame. Clearing mShowGUIButton below stops
			// later passes in that frame from getting here, and the IsInvoking guard keeps a
			// second Screenshot from being queued. The button sits at the right edge, one button
			// height plus 10 px from the top.
			if (Input.GetKeyDown(KeyCode.S) || GUI.Button(new Rect(Screen.width - buttonwidth, buttonheight + 10, buttonwidth, buttonheight), Snap))
			{
				if (!IsInvoking("Screenshot"))
				{
					Invoke("Screenshot", 0.5f);
				}
				// Nothing is drawn while the flag is clear, so hiding the buttons before the 0.5 s
				// delay keeps them out of the captured image.
				mShowGUIButton = false;
				Swap.SetActive(false);

			}

			// Checks on each pass until the capture file exists. Once the file is moved the flag
			// clears and the checking stops.
			if (Shot_Taken)
			{
				string source_path = Path.Combine(Application.persistentDataPath,  Screen_Shot_File_Name );
                // folder already ends in a slash, so plain concatenation gives a full path.
                string dest_path = folder + Screen_Shot_File_Name;
               
                if (System.IO.File.Exists(source_path))
				{
					System.IO.File.Move(source_path, dest_path);
					Shot_Taken = false;
				}
			}

            // The Space key counts only on the Repaint pass, so one press fires once per frame
            // rather than once per GUI event. The button's top edge is three button heights above
            // the bottom: at 1080 tall with 172.8 px buttons, that is y 561.6.
            if ((Input.GetKeyDown(KeyCode.Space) && Event.current.type == EventType.Repaint) ||GUI.Button(new Rect(Screen.width - spellphowidth, Screen.height - spellphoheight * 3, spellphowidth, spellphoheight), Spell))
            {
                // Counts the press for the current target before restarting the default sequence.
                spell1counter();
				OpenButton();
			}


            // Sits one button height above the first replay button; at 1080 tall its top is at y
            // 388.8.
            if (GUI.Button(new Rect(Screen.width -spellphowidth,  Screen.height - spellphoheight*4 , spellphowidth, spellphoheight), Spell1))
            {
                spell2counter();
                // Reads the live dropdown rather than dropdownvalue, which Update copies only once
                // per frame.
                if (dropdownindex.value==0)
                {
                    OpenusButton();
                }
                else if (dropdownindex.value==1)
                {
                    OpentelButton();
                }
               
				
			}



		}

	}

	/// <summary>
	/// Compares the target name exactly, case included, against Ans2 to Ans11 and adds one to the
	/// matching Spell counter. Any other name changes nothing.
	/// </summary>
	public void spell1counter()
	{
		if (mTracker.TrackableName == "Ans2")
		{
			Spell_oneplus1_Count = Spell_oneplus1_Count + 1;
			Debug.Log("Spell_oneplus1_Count:" + Spell_oneplus1_Count);
		}

		else if (mTracker.TrackableName == "Ans3")
		{
			Spell_oneplus2_Count = Spell_oneplus2_Count + 1;
			Debug.Log("Spell_oneplus2_Count:" + Spell_oneplus2_Count);
		}

		else if (mTracker.TrackableName == "Ans4")
		{
			Spell_oneplus3_Count  = Spell_oneplus3_Count + 1;
			Debug.Log("Spell_oneplus3_Count:" + Spell_oneplus3_Count);
		}

		else if (mTracker.TrackableName == "Ans5")
		{
			Spell_oneplus4_Count = Spell_oneplus4_Count + 1;
			Debug.Log("Spell_oneplus4_Count:" + Spell_oneplus4_Count);
		}

		else if (mTracker.TrackableName == "Ans6")
		{
			Spell_oneplus5_Count  = Spell_oneplus5_Count + 1;
			Debug.Log("Spell_oneplus5_Count:" + Spell_oneplus5_Count);
		}

		else if (mTracker.TrackableName == "Ans7")
		{
			Spell_oneplus6_Count  = Spell_oneplus6_Count + 1;
			Debug.Log("Spell_oneplus6_Count:" + Spell_oneplus6_Count);
		}

		else if (mTracker.TrackableName == "Ans8")
		{
			Spell_oneplus7_Count  = Spell_oneplus7_Count + 1;
			Debug.Log("Spell_oneplus7_Count:" + Spell_oneplus7_Count);
		}

		else if (mTracker.TrackableName == "Ans9")
		{
			Spell_oneplus8_Count = Spell_oneplus8_Count + 1;
			Debug.Log("Spell_oneplus8_Count:" + Spell_oneplus8_Count);
		}

		else if (mTracker.TrackableName == "Ans10")
		{
			Spell_oneplus9_Count  = Spell_oneplus9_Count + 1;
			Debug.Log("Spell_oneplus9_Count:" + Spell_oneplus9_Count);
		}

		else if (mTracker.TrackableName == "Ans11")
		{
			Spell_oneplus10_Count  = Spell_oneplus10_Count + 1;
			Debug.Log("Spell_oneplus10_Count:" + Spell_oneplus10_Count);
		}

	}

    /// <summary>
    /// Same mapping for the second replay button; for example, target Ans5 bumps
    /// Spell2_oneplus4_Count.
    /// </summary>
    public void spell2counter()
    {
        if (mTracker.TrackableName == "Ans2")
        {
            Spell2_oneplus1_Count = Spell2_oneplus1_Count + 1;
            Debug.Log("Spell2_oneplus1_Count:" + Spell2_oneplus1_Count);
        }

        else if (mTracker.TrackableName == "Ans3")
        {
            Spell2_oneplus2_Count = Spell2_oneplus2_Count + 1;
            Debug.Log("Spell2_oneplus2_Count:" + Spell2_oneplus2_Count);
        }

        else if (mTracker.TrackableName == "Ans4")
        {
            Spell2_oneplus3_Count = Spell2_oneplus3_Count + 1;
            Debug.Log("Spell2_oneplus3_Count:" + Spell2_oneplus3_Count);
        }

        else if (mTracker.TrackableName == "Ans5")
        {
            Spell2_oneplus4_Count = Spell2_oneplus4_Count + 1;
            Debug.Log("Spell2_oneplus4_Count:" + Spell2_oneplus4_Count);
        }

        else if (mTracker.TrackableName == "Ans6")
        {
            Spell2_oneplus5_Count = Spell2_oneplus5_Count + 1;
            Debug.Log("Spell2_oneplus5_Count:" + Spell2_oneplus5_Count);
        }

        else if (mTracker.TrackableName == "Ans7")
        {
            Spell2_oneplus6_Count = Spell2_oneplus6_Count + 1;
            Debug.Log("Spell2_oneplus6_Count:" + Spell2_oneplus6_Count);
        }

        else if (mTracker.TrackableName == "Ans8")
        {
            Spell2_oneplus7_Count = Spell2_oneplus7_Count + 1;
            Debug.Log("Spell2_oneplus7_Count:" + Spell2_oneplus7_Count);
        }

        else if (mTracker.TrackableName == "Ans9")
        {
            Spell2_oneplus8_Count = Spell2_oneplus8_Count + 1;
            Debug.Log("Spell2_oneplus8_Count:" + Spell2_oneplus8_Count);
        }

        else if (mTracker.TrackableName == "Ans10")
        {
            Spell2_oneplus9_Count = Spell2_oneplus9_Count + 1;
            Debug.Log("Spell2_oneplus9_Count:" + Spell2_oneplus9_Count);
        }

        else if (mTracker.TrackableName == "Ans11")
        {
            Spell2_oneplus10_Count = Spell2_oneplus10_Count + 1;
            Debug.Log("Spell2_oneplus10_Count:" + Spell2_oneplus10_Count);
        }
    }


    /// <summary>
    /// Same Ans2 to Ans11 mapping for detections, called from OnTrackableStateChanged; target Ans2
    /// bumps Card_oneplus1_Count.
    /// </summary>
    public void cardcounter()
	{

		if (mTracker.TrackableName == "Ans2")
		{
			Card_oneplus1_Count = Card_oneplus1_Count + 1;
			Debug.Log("Card_oneplus1_Count:" + Card_oneplus1_Count);
		}

		else if (mTracker.TrackableName == "Ans3")
		{
			Card_oneplus2_Count = Card_oneplus2_Count + 1;
			Debug.Log("Card_oneplus2_Count:" + Card_oneplus2_Count);
		}

		else if (mTracker.TrackableName == "Ans4")
		{
			Card_oneplus3_Count = Card_oneplus3_Count + 1;
			Debug.Log("Card_oneplus3_Count:" + Card_oneplus3_Count);
		}

		else if (mTracker.TrackableName == "Ans5")
		{
			Card_oneplus4_Count = Card_oneplus4_Count + 1;
			Debug.Log("Card_oneplus4_Count:" + Card_oneplus4_Count);
		}

		else if (mTracker.TrackableName == "Ans6")
		{
			Card_oneplus5_Count = Card_oneplus5_Count + 1;
			Debug.Log("Card_oneplus5_Count:" + Card_oneplus5_Count);
		}

		else if (mTracker.TrackableName == "Ans7")
		{
			Card_oneplus6_Count = Card_oneplus6_Count + 1;
			Debug.Log("Card_oneplus6_Count:" + Card_oneplus6_Count);
		}

		else if (mTracker.TrackableName == "Ans8")
		{
			Card_oneplus7_Count = Card_oneplus7_Count + 1;
			Debug.Log("Card_oneplus7_Count:" + Card_oneplus7_Count);
		}

		else if (mTracker.TrackableName == "Ans9")
		{
			Card_oneplus8_Count = Card_oneplus8_Count + 1;
			Debug.Log("Card_oneplus8_Count:" + Card_oneplus8_Count);
		}

		else if (mTracker.TrackableName == "Ans10")
		{
			Card_oneplus9_Count = Card_oneplus9_Count + 1;
			Debug.Log("Card_oneplus9_Count:" + Card_oneplus9_Count);
		}

		else if (mTracker.TrackableName == "Ans11")
		{
			Card_oneplus10_Count = Card_oneplus10_Count + 1;
			Debug.Log("Card_oneplus10_Count:" + Card_oneplus10_Count);
		}

	}


	/// <summary>
	/// Same scheme for targets named A to J: A bumps Object1_oneplus1_Count and J bumps
	/// Object1_oneplus10_Count, and any other name changes nothing.
	/// </summary>
	public void object1counter()
	{

		if (mTracker.TrackableName == "A")
		{
			Object1_oneplus1_Count = Object1_oneplus1_Count + 1;
			Debug.Log("Object1_oneplus1_Count:" + Object1_oneplus1_Count);
		}


		else if (mTracker.TrackableName == "B")
		{
			Object1_oneplus2_Count = Object1_oneplus2_Count + 1;
			Debug.Log("Object1_oneplus2_Count:" + Object1_oneplus2_Count);
		}


		else if (mTracker.TrackableName == "C")
		{
			Object1_oneplus3_Count = Object1_oneplus3_Count + 1;
			Debug.Log("Object1_oneplus3_Count:" + Object1_oneplus3_Count);
		}

		else if (mTracker.TrackableName == "D")
		{
			Object1_oneplus4_Count = Object1_oneplus4_Count + 1;
			Debug.Log("Object1_oneplus4_Count:" + Object1_oneplus4_Count);
		}

		else if (mTracker.TrackableName == "E")
		{
			Object1_oneplus5_Count = Object1_oneplus5_Count + 1;
			Debug.Log("Object1_oneplus5_Count:" + Object1_oneplus5_Count);
		}

		else if (mTracker.TrackableName == "F")
		{
			Object1_oneplus6_Count = Object1_oneplus6_Count + 1;
			Debug.Log("Object1_oneplus6_Count:" + Object1_oneplus6_Count);
		}

		else if (mTracker.TrackableName == "G")
		{
			Object1_oneplus7_Count = Object1_oneplus7_Count + 1;
			Debug.Log("Object1_oneplus7_Count:" + Object1_oneplus7_Count);
		}

		else if (mTracker.TrackableName == "H")
		{
			Object1_oneplus8_Count = Object1_oneplus8_Count + 1;
			Debug.Log("Object1_oneplus8_Count:" + Object1_oneplus8_Count);
		}

		else if (mTracker.TrackableName == "I")
		{
			Object1_oneplus9_Count = Object1_oneplus9_Count + 1;
			Debug.Log("Object1_oneplus9_Count:" + Object1_oneplus9_Count);
		}

		else if (mTracker.TrackableName == "J")
		{
			Object1_oneplus10_Count = Object1_oneplus10_Count + 1;
			Debug.Log("Object1_oneplus10_Count:" + Object1_oneplus10_Count);
		}

	}


    /// <summary>
    /// Same A to J mapping onto the Object2 counters; for example, target C bumps
    /// Object2_oneplus3_Count.
    /// </summary>
    public void object2counter()
    {
        if (mTracker.TrackableName == "A")
        {
            Object2_oneplus1_Count = Object2_oneplus1_Count + 1;
            Debug.Log("Object2_oneplus1_Count:" + Object2_oneplus1_Count);
        }


        else if (mTracker.TrackableName == "B")
        {
            Object2_oneplus2_Count = Object2_oneplus2_Count + 1;
            Debug.Log("Object2_oneplus2_Count:" + Object2_oneplus2_Count);
        }

        else if (mTracker.TrackableName == "C")
        {
            Object2_oneplus3_Count = Object2_oneplus3_Count + 1;
            Debug.Log("Object2_oneplus3_Count:" + Object2_oneplus3_Count);
        }

        else if (mTracker.TrackableName == "D")
        {
            Object2_oneplus4_Count = Object2_oneplus4_Count + 1;
            Debug.Log("Object2_oneplus4_Count:" + Object2_oneplus4_Count);
        }

        else if (mTracker.TrackableName == "E")
        {
            Object2_oneplus5_Count = Object2_oneplus5_Count + 1;
            Debug.Log("Object2_oneplus5_Count:" + Object2_oneplus5_Count);
        }

        else if (mTracker.TrackableName == "F")
        {
            Object2_oneplus6_Count = Object2_oneplus6_Count + 1;
            Debug.Log("Object2_oneplus6_Count:" + Object2_oneplus6_Count);
        }

        else if (mTracker.TrackableName == "G")
        {
            Object2_oneplus7_Count = Object2_oneplus7_Count + 1;
            Debug.Log("Object2_oneplus7_Count:" + Object2_oneplus7_Count);
        }

        else if (mTracker.TrackableName == "H")
        {
            Object2_oneplus8_Count = Object2_oneplus8_Count + 1;
            Debug.Log("Object2_oneplus8_Count:" + Object2_oneplus8_Count);
        }

        else if (mTracker.TrackableName == "I")
        {
            Object2_oneplus9_Count = Object2_oneplus9_Count + 1;
            Debug.Log("Object2_oneplus9_Count:" + Object2_oneplus9_Count);
        }

        else if (mTracker.TrackableName == "J")
        {
            Object2_oneplus10_Count = Object2_oneplus10_Count + 1;
            Debug.Log("Object2_oneplus10_Count:" + Object2_oneplus10_Count);
        }
    }
    
}
