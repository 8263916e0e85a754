/*
 * Drives one Vuforia image-target card. When the target is found, it restores its model's saved
 * pose and shows the second on-screen button set. It also plays a name clip chosen by a shared
 * dropdown, starts a two-second timer for a picture, counts the event and hides the models of the
 * other cards tagged "state". When the target is lost, it stops all audio and, if the card was
 * found before, floats the model in front of the camera with its second child shown. OnGUI draws
 * one of two identical button sets (snapshot, spell, capital), and each click plays a clip and
 * raises a counter field chosen by the trackable name. A snapshot click hides the set; Screenshot
 * runs half a second later, EnableGUI shows the first set half a second after that, and while a
 * set is drawn OnGUI moves the finished file into the DCIM folder.
 */
using UnityEngine;
using Vuforia;
using System.IO;
using UnityEngine.UI;

/// <summary>
/// Implements ITrackableEventHandler so the TrackableBehaviour on the same GameObject can report
/// status changes. Instances reach each other only through the "state" tag, which the found branch
/// uses to hide other cards, and through the shared PlayerPrefs key "selectedvalue".
/// </summary>
public class Statesscript1 : MonoBehaviour, ITrackableEventHandler
{
    /// <summary>
    /// The model this card shows. Start saves its transform and every found event restores it. The
    /// lost branch hides child 0 and shows child 1, so the model needs at least two children.
    /// </summary>
    public GameObject Object;
    /// <summary>
    /// Scale step per keypad press, added to all three axes; for example 0.1 takes a local scale of
    /// (1,1,1) to (1.1,1.1,1.1) on KeypadPlus.
    /// </summary>
    public float scaling;
    /// <summary>
    /// Local scale read in Start before anything can change it, and written back first thing on
    /// every found event.
    /// </summary>
    public Vector3 objectscale;
    /// <summary>
    /// Set in Start from the same GameObject. Its TrackableName picks the counter field, the
    /// rotation of the floating model and part of the screenshot name.
    /// </summary>
    private TrackableBehaviour mTracker;

    /// <summary>
    /// First button set. It is turned on by EnableGUI or by a loss after tracking, and turned off
    /// by a loss, by its own snapshot click, and by any card's found event whose loop includes this
    /// card.
    /// </summary>
    public bool mShowGUIButton;
    /// <summary>
    /// Second button set: on while this card's target is found, off on any loss or on its own
    /// snapshot click.
    /// </summary>
    public bool mShowGUIButton1;
    /// <summary>
    /// Becomes true at the first found event and this class never clears it, so from then on every
    /// loss floats the model instead of only hiding the buttons.
    /// </summary>
    public bool gotpos;
    //Size of the Phonetics Buttons
    public float spellphowidth;
    /// <summary>
    /// Spell and capital buttons: Update sets the width to 19% of the screen width and this height
    /// to 16% of the screen height.
    /// </summary>
    public float spellphoheight;
    //Size of the Snapshot Buttons 
    public float buttonwidth;
    /// <summary>
    /// Snapshot button: 16% of the screen width and height, recomputed by Update each frame.
    /// </summary>
    public float buttonheight;

    //Spelling sound of the Name of the STates AND UTs
    public AudioSource Spell;

    //Sound for the Objects Related to the Name of the States AND UTs
    public AudioSource SpellIND;

    /// <summary>
    /// Played by the capital button when the dropdown value is anything but 0 or 1, and by
    /// capital().
    /// </summary>
    public AudioSource Capital;

    /// <summary>
    /// Capital clip used when the dropdown value is 0.
    /// </summary>
    public AudioSource CapitalIND;

    /// <summary>
    /// Capital clip used when the dropdown value is 1.
    /// </summary>
    public AudioSource CapitalTEL;

    //Snapshot Button Image
    public Texture2D Snap;

    //Sound1 Button Image
    public Texture2D Spell1;

    //Sound3 Button Image
    public Texture2D Capital1;

    //link of the Image to be displayed after the competion of the Name Card Animation
    public GameObject stateimage;

    /// <summary>
    /// Shared choice that picks which clips play; Start loads its value from PlayerPrefs and Update
    /// reads it back every frame.
    /// </summary>
    public Dropdown dropdownindex;

    /// <summary>
    /// Copy of dropdownindex.value taken in Update, so the sound choices in OnTrackableStateChanged
    /// and OnGUI use the value from the latest frame.
    /// </summary>
    public int dropdownvalue;

    private int savedvalue;

    //int value to be used in the Screenshot file name
    private int Screen_Shot_Count = 0;

    //To execute if the screeshot has been took or not
    private bool Shot_Taken = false;

    //Screenshot File name with date and time
    private string Screen_Shot_File_Name;

    //Screenshot Folder to be saved in the PATH /mnt/sdcard/DCIM/ABCLearn/ from Inner storage of Devices
    private string folder;

    //Sound to be played during taking SC
    public AudioSource camclick;

    //Counters of the tracking and button events
    public int Card_Kerala_Count;
    public int Card_MadhyaPradesh_Count;
    public int Card_AndhraPradesh_Count;
    public int Card_Assam_Count;
    public int Card_Goa_Count;
    public int Card_Bihar_Count;
    public int Card_Manipur_Count;
    public int Card_Haryana_Count;
    public int Card_Uttarakhand_Count;
    public int Card_Jharkhand_Count;
    public int Card_Meghalaya_Count;
    public int Card_Maharashtra_Count;
    public int Card_Chattisgarh_Count;
    public int Card_UttarPradesh_Count;
    public int Card_Gujarat_Count;
    public int Card_Tripura_Count;
    public int Card_ArunachalPradesh_Count;
    public int Card_Nagaland_Count;
    public int Card_Punjab_Count;
    public int Card_Sikkim_Count;
    public int Card_Odisha_Count;
    public int Card_Tamilnadu_Count;
    public int Card_Westbengal_Count;
    public int Card_Mizoram_Count;
    public int Card_Telangana_Count;
    public int Card_JammuandKashmir_Count;
    public int Card_Rajasthan_Count;
    public int Card_HimachalPradesh_Count;
    public int Card_Karnataka_Count;
    public int Card_India_Count;

    /// <summary>
    /// Raised by spellcounter, which the Spell1 button in either set calls before playing its clip.
    /// </summary>
    public int Spell_Kerala_Count;
    public int Spell_MadhyaPradesh_Count;
    public int Spell_AndhraPradesh_Count;
    public int Spell_Assam_Count;
    public int Spell_Goa_Count;
    public int Spell_Bihar_Count;
    public int Spell_Manipur_Count;
    public int Spell_Haryana_Count;
    public int Spell_Uttarakhand_Count;
    public int Spell_Jharkhand_Count;
    public int Spell_Meghalaya_Count;
    public int Spell_Maharashtra_Count;
    public int Spell_Chattisgarh_Count;
    public int Spell_UttarPradesh_Count;
    public int Spell_Gujarat_Count;
    public int Spell_Tripura_Count;
    public int Spell_ArunachalPradesh_Count;
    public int Spell_Nagaland_Count;
    public int Spell_Punjab_Count;
    public int Spell_Sikkim_Count;
    public int Spell_Odisha_Count;
    public int Spell_Tamilnadu_Count;
    public int Spell_Westbengal_Count;
    public int Spell_Mizoram_Count;
    public int Spell_Telangana_Count;
    public int Spell_JammuandKashmir_Count;
    public int Spell_Rajasthan_Count;
    public int Spell_HimachalPradesh_Count;
    public int Spell_Karnataka_Count;
    public int Spell_India_Count;

    /// <summary>
    /// Raised by spell2counter, which the Capital1 buttons call before playing a capital clip.
    /// </summary>
    public int Spell2_Kerala_Count;
    public int Spell2_MadhyaPradesh_Count;
    public int Spell2_AndhraPradesh_Count;
    public int Spell2_Assam_Count;
    public int Spell2_Goa_Count;
    public int Spell2_Bihar_Count;
    public int Spell2_Manipur_Count;
    public int Spell2_Haryana_Count;
    public int Spell2_Uttarakhand_Count;
    public int Spell2_Jharkhand_Count;
    public int Spell2_Meghalaya_Count;
    public int Spell2_Maharashtra_Count;
    public int Spell2_Chattisgarh_Count;
    public int Spell2_UttarPradesh_Count;
    public int Spell2_Gujarat_Count;
    public int Spell2_Tripura_Count;
    public int Spell2_ArunachalPradesh_Count;
    public int Spell2_Nagaland_Count;
    public int Spell2_Punjab_Count;
    public int Spell2_Sikkim_Count;
    public int Spell2_Odisha_Count;
    public int Spell2_Tamilnadu_Count;
    public int Spell2_Westbengal_Count;
    public int Spell2_Mizoram_Count;
    public int Spell2_Telangana_Count;
    public int Spell2_JammuandKashmir_Count;
    public int Spell2_Rajasthan_Count;
    public int Spell2_HimachalPradesh_Count;
    public int Spell2_Karnataka_Count;
    public int Spell2_India_Count;

    /// <summary>
    /// One field per trackable name, raised by capitalcounter; like the other groups, each value is
    /// written to the log when it changes.
    /// </summary>
    public int Capital_Kerala_Count;
    public int Capital_MadhyaPradesh_Count;
    public int Capital_AndhraPradesh_Count;
    public int Capital_Assam_Count;
    public int Capital_Goa_Count;
    public int Capital_Bihar_Count;
    public int Capital_Manipur_Count;
    public int Capital_Haryana_Count;
    public int Capital_Uttarakhand_Count;
    public int Capital_Jharkhand_Count;
    public int Capital_Meghalaya_Count;
    public int Capital_Maharashtra_Count;
    public int Capital_Chattisgarh_Count;
    public int Capital_UttarPradesh_Count;
    public int Capital_Gujarat_Count;
    public int Capital_Tripura_Count;
    public int Capital_ArunachalPradesh_Count;
    public int Capital_Nagaland_Count;
    public int Capital_Punjab_Count;
    public int Capital_Sikkim_Count;
    public int Capital_Odisha_Count;
    public int Capital_Tamilnadu_Count;
    public int Capital_Westbengal_Count;
    public int Capital_Mizoram_Count;
    public int Capital_Telangana_Count;
    public int Capital_JammuandKashmir_Count;
    public int Capital_Rajasthan_Count;
    public int Capital_HimachalPradesh_Count;
    public int Capital_Karnataka_Count;
    public int Capital_India_Count;

    public string date;

    public string savetime;

    //DeviceID
    public string deviceid;

    //Device Name
    public string device_name;

    //DeviceOS
    public string device_OS;

    //DeviceModel
    public string device_model;

    //To get the position scale and rotation of the main object
    public Vector3 ObjectScale;

    /// <summary>
    /// Local position read in Start; found events write it back through localPosition, so it stays
    /// relative to the model's parent.
    /// </summary>
    public Vector3 ObjectPosition;

    /// <summary>
    /// The three rotation values come from localEulerAngles in Start but are written back through
    /// eulerAngles, which is world space; the two agree only while the model's parent has no
    /// rotation.
    /// </summary>
    public float ObjectRotationX;

    public float ObjectRotationY;

    public float ObjectRotationZ;

    public float ObjectPositionX;

    public float ObjectPositionY;

    public float ObjectPositionZ;

    public float originScale;

    //To get the position of childrens attached to the main model
    public GameObject[] Statesscript;

    /// <summary>
    /// Holds the x angle of the last child visited in Start, since each pass of that loop
    /// overwrites childx, childy and childz; the found branch then gives that one rotation to every
    /// child.
    /// </summary>
    public float childx;

    public float childy;

    public float childz;

    // Use this for initialization
    void Start()
    {
        // Runs once before the first Update. objectscale is read here, before any tracking event
        // can change the scale.
        objectscale = Object.transform.localScale;

        mTracker = GetComponent<TrackableBehaviour>();
        // Registering makes Vuforia call OnTrackableStateChanged on this instance whenever the
        // target's status changes; without a TrackableBehaviour on this GameObject no tracking
        // events arrive.
        if (mTracker)
        {
            mTracker.RegisterTrackableEventHandler(this);
        }

        // OnGUI moves each snapshot into this folder.
        folder = "/mnt/sdcard/DCIM/ABCLearn/";
        // The folder is made here so File.Move in OnGUI has a destination. dest_path is built by
        // plain concatenation, so folder must keep its trailing slash.
        if (!Directory.Exists(folder))
        {
            Directory.CreateDirectory(folder);
        }


        //Intializing the Dropdown value by player prefs
        dropdownindex.value = PlayerPrefs.GetInt("selectedvalue");


        //Storing the initial transform values of the main object
        originScale = Object.transform.localScale.x;
        // This snapshot is the pose every found event returns the model to, undoing the placement
        // and LookAt a loss applies. It must be taken before the first tracking event.
        ObjectScale = Object.transform.localScale;
        ObjectPosition = Object.transform.localPosition;
        ObjectRotationX = Object.transform.localEulerAngles.x;
        ObjectRotationY = Object.transform.localEulerAngles.y;
        ObjectRotationZ = Object.transform.localEulerAngles.z;

        //object child, storing rotation of a child
        Statesscript = GameObject.FindGameObjectsWithTag("state");
        // Statesscript holds only objects that are active and tagged "state" when Start runs. Each
        // must carry a Statesscript1, because the found branch reads its fields through
        // GetComponent.
        foreach (Transform child in Object.transform)
        {
            childx = child.localEulerAngles.x;
            childy = child.localEulerAngles.y;
            childz = child.localEulerAngles.z;
        }
    }

    // Update is called once per frame
    void Update()
    {
        //storing width and height of the buttons
        spellphowidth = Screen.width * 0.19f;

        // Sizes are recomputed every frame, so they follow resolution or orientation changes; on a
        // 1920x1080 screen spellphowidth is 364.8 and spellphoheight 172.8 pixels.
        spellphoheight = Screen.height * 0.16f;

        buttonwidth = Screen.width * 0.16f;

        // On 1920x1080 buttonwidth and buttonheight come to 307.2 and 172.8. After the sizes, the
        // dropdown value is read and written back under "selectedvalue" each frame. Start loads
        // that key before the first Update, so a card keeps the saved choice instead of writing
        // its dropdown's default over it, and cards started later begin with the same choice.
        buttonheight = Screen.height * 0.16f;

        //storing dropdown value
        dropdownvalue = dropdownindex.value;

        //to keep the dropdown value common for all the invidual states
        PlayerPrefs.SetInt("selectedvalue", dropdownvalue);
    }

    //Tracking the States and UTs
    public void OnTrackableStateChanged(
                                    TrackableBehaviour.Status previousStatus,
                                    TrackableBehaviour.Status newStatus)
    {
        //When Marker is Tracking
        if (newStatus == TrackableBehaviour.Status.DETECTED ||
                newStatus == TrackableBehaviour.Status.TRACKED ||
                newStatus == TrackableBehaviour.Status.EXTENDED_TRACKED)
        {
            //Setting the Boolean to Show the Buttons on the screens
            mShowGUIButton1 = true;

            //To Run the Animation of the Object
            Object.transform.localScale = objectscale;

            //Start Image to be displayed after 2 seconds from the Start
            if (!IsInvoking("stateh"))
            {
                // The guard keeps a single pending call, so the two seconds count from the first
                // found event, not the latest one; a loss cancels it.
                Invoke("stateh", 2);
            }

            //Playing Sounds with the refernce to the Dropdown values
            if (dropdownvalue == 0)
            {
                // Values 0 and 1 take identical steps here. AudioSource.Play restarts a clip that
                // is already playing, so every found event starts the name from its beginning.
                SpellIND.Play();
                Capital.Stop();
                CapitalTEL.Stop();
                Spell.Stop();
            }
            else if (dropdownvalue == 1)
            {
                SpellIND.Play();
                Capital.Stop();
                CapitalTEL.Stop();
                Spell.Stop();
            }
            else
            {
                // Any other dropdown value, including values beyond the listed options, plays
                // Spell and stops all four other clips.
                Spell.Play();
                Capital.Stop();
                CapitalTEL.Stop();
                CapitalIND.Stop();
                SpellIND.Stop();
            }

            //Searching and Disabling the MSG object which asks user to Focus the camera on Trackable.
            GameObject canvas = GameObject.Find("Canvas");
            // GameObject.Find only sees an active object named Canvas, while transform.Find also
            // reaches an inactive MSG child. This matters because the loss branch turns MSG back
            // on from its inactive state.
            canvas.transform.Find("MSG").gameObject.SetActive(false);
            // cardcounter runs on every call with a found status, so a change from one found
            // status to another counts again.
            cardcounter();

            //Running Animations of Main Object 
            Object.transform.localScale = ObjectScale;
            // ObjectScale was read in Start together with objectscale, so this writes the same
            // scale again. The rotation and position resets undo the world placement and LookAt
            // from the last loss.
            Object.transform.eulerAngles = new Vector3(ObjectRotationX, ObjectRotationY, ObjectRotationZ);
            Object.transform.localPosition = ObjectPosition;
            //Rotating Child
            foreach (Transform child in Object.transform)
            {
                // Each child gets the one rotation Start kept, applied in world space.
                child.eulerAngles = new Vector3(childx, childy, childz);
            }

            //Turining Off the Other Tracked States and UTs so only current one will be at the screen
            foreach (GameObject stateCard in Statesscript)
            {
                //loop through them
                var stateScript = stateCard.GetComponent<Statesscript1>();
                // Every card tagged "state" at Start loses its first button set and its model,
                // this card included if it carries the tag. The second button set of other cards
                // is left as it is.
                stateScript.mShowGUIButton = false;
                stateScript.Object.SetActive(false);
            }

            // gotpos is set, and then this card's own model is turned on after the loop; the order
            // matters because the loop may have just turned it off.
            gotpos = true;

            //Enabling the Object
            Object.SetActive(true);
        }
        else
        {
            // Any status other than the three above counts as lost. Set one goes off first; the
            // gotpos check below may turn it back on.
            mShowGUIButton = false;
            // Cancels only the pending picture. A Screenshot already asked for is still taken,
            // and its EnableGUI brings the first button set back.
            CancelInvoke("stateh");
            // Hiding the picture and cancelling its timer together means it reappears only two
            // seconds after the next found event.
            stateimage.SetActive(false);

            // All five clips stop, whichever dropdown value started them.
            Spell.Stop();
            SpellIND.Stop();
            Capital.Stop();
            CapitalTEL.Stop();
            CapitalIND.Stop();

            //Enabling the "Focus the camera on Markers" Text 
            GameObject canvas = GameObject.Find("Canvas");
            // The prompt comes back whenever this card is lost, whatever other cards are doing.
            canvas.transform.Find("MSG").gameObject.SetActive(true);
            //Show and Hide of All Buttons
            if (gotpos == true)
            {
                // After a loss the first button set takes over from the second, so exactly one set
                // is drawn while the model floats; while a Screenshot is pending it waits for it.
                mShowGUIButton = !IsInvoking("Screenshot");
                mShowGUIButton1 = false;
                //Setting Object Position of the Pointcloud
                Object.transform.position = Camera.main.ScreenToWorldPoint(new Vector3((Screen.width / 2), (Screen.height / 2), Camera.main.nearClipPlane + 20f));
                // ScreenToWorldPoint with z = nearClipPlane + 20 gives a point 20 units past the
                // near plane on the ray through the screen centre; with a near plane of 0.3 the
                // model sits 20.3 units ahead. Screen.width / 2 is integer division, so a width of
                // 1081 gives 540. LookAt then turns the model's forward axis toward the camera and
                // uses the camera's up, so the model stays upright on screen.
                Object.transform.LookAt(Camera.main.transform.position, Camera.main.transform.up);

                // GetChild throws for an index past the last child, so the model needs at least
                // two children here.
                Object.transform.GetChild(0).gameObject.SetActive(false);
                Object.transform.GetChild(1).gameObject.SetActive(true);

                //STates Pointcloud Rotation Code
                if (mTracker.TrackableName == "Chhattisgarh" || mTracker.TrackableName == "Karnataka")
                {
                    // Trackable names are compared exactly, case included. An x of 360 is the same
                    // orientation as 0, and names not listed fall through to the zero rotation
                    // below.
                    Object.transform.GetChild(1).localEulerAngles = new Vector3(360, 0, 90);
                }

                else if (mTracker.TrackableName == "Goa")
                {
                    Object.transform.GetChild(1).localEulerAngles = new Vector3(180, 0, 180);
                }

                else if (mTracker.TrackableName == "Kerala")
                {
                    // These angles equal WestBengal's below, since -180 and 180 are the same turn
                    // about x.
                    Object.transform.GetChild(1).localEulerAngles = new Vector3(-180, 180, 270);
                }

                else if (mTracker.TrackableName == "WestBengal")
                {
                    Object.transform.GetChild(1).localEulerAngles = new Vector3(180, 180, 270);
                }

                else
                {
                    Object.transform.GetChild(1).localEulerAngles = new Vector3(0, 0, 0);
                }
            }
            else
            {
                // Hide the UI elements when the Image Target is lost
                mShowGUIButton1 = false;


            }
        }

    }

    //capital State and UT 
    private void capital()
    {
        // Starts Capital and stops only Spell; the other three clips keep playing if they were.
        Capital.Play();
        Spell.Stop();

    }

    //Image to be shown 
    void stateh()
    {
        // Reached only through Invoke by name from the found branch, and CancelInvoke uses the
        // same string, so a rename breaks both calls without a compile error.
        stateimage.SetActive(true);
    }

    /// <summary>
    /// Runs through Invoke half a second after a snapshot click. The button set was hidden at the
    /// click, so the capture is taken without the on-screen buttons. Like stateh and EnableGUI, it
    /// is named in strings, so a rename must update them.
    /// </summary>
    private void Screenshot()
    {
        // The count rises once per capture and is not part of the file name.
        Screen_Shot_Count++;
        // HH is the 24-hour clock, and the name has one-second resolution. It includes the
        // trackable name, for example ABCLearn_Goa_<yyyy-MM-dd-HH-mm-ss>.png.
        Screen_Shot_File_Name = "ABCLearn_" + mTracker.TrackableName + "_" + System.DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss") + ".png";
        // The name is relative, and OnGUI looks for the result under
        // Application.persistentDataPath. The image is written at the end of the frame, after this
        // call returns, which is why OnGUI checks File.Exists on each pass instead of the file
        // being moved here.
        Application.CaptureScreenshot(Screen_Shot_File_Name);
        camclick.Play();
        // Shot_Taken stays true until OnGUI has moved the file, so a capture finished while no set
        // is drawn waits for the next set to appear.
        Shot_Taken = true;
        if (!IsInvoking("EnableGUI"))
        {
            // Half a second after the capture, EnableGUI shows set one whichever set was clicked;
            // the guard keeps a single pending call.
            Invoke("EnableGUI", 0.5f);
        }
    }

    void EnableGUI()
    {
        // Always sets the first set, never the second, so a snapshot taken while tracked comes
        // back with set one rather than set two.
        mShowGUIButton = true;
    }

    /// <summary>
    /// Unity calls this several times per frame, once per GUI event such as Layout and Repaint, and
    /// GUI.Button reports a click on only one of those passes. The two blocks draw the same three
    /// buttons at the same rects. Set one shows after a snapshot or while the model floats; set two
    /// shows while the target is tracked.
    /// </summary>
    void OnGUI()
    {
        if (mShowGUIButton)
        {
            // The backgroundColor is never put back, so later GUI drawing in this pass also gets
            // a clear background.
            GUI.backgroundColor = Color.clear;
            //Snapshot Button

            if (GUI.Button(new Rect((Screen.width - buttonwidth), buttonheight + 10, buttonwidth, buttonheight), Snap))
            {
                // Keeps a single pending capture if the button is tapped again before Screenshot
                // runs.
                if (!IsInvoking("Screenshot"))
                {
                    Invoke("Screenshot", 0.5f);
                }

                // Hiding set one right away also keeps the buttons out of the capture taken half a
                // second later.
                mShowGUIButton = false;

            }

            //checking if the screenshot was took or not
            if (Shot_Taken)
            {
                // Both blocks poll this, so the move happens under whichever set is drawn. For
                // ABCLearn_Goa_<stamp>.png the source is
                // persistentDataPath/ABCLearn_Goa_<stamp>.png and the destination is folder
                // followed by that same name.
                string source_path = Path.Combine(Application.persistentDataPath, Screen_Shot_File_Name);
                string dest_path = folder + Screen_Shot_File_Name;
                if (File.Exists(source_path))
                {
                    File.Move(source_path, dest_path);
                    // Shot_Taken is cleared only after a successful move, so until the capture
                    // file appears the check repeats on every pass.
                    Shot_Taken = false;
                }
            }

            //Spell Button
            if (GUI.Button(new Rect((Screen.width - spellphowidth) , (Screen.height - spellphoheight * 1.9f*1.5f), spellphowidth, spellphoheight), Spell1))
            {
                // The counter is raised before the clip is chosen, so every click counts whichever
                // sound plays.
                spellcounter();
                Debug.Log("Spell2 Button Clicked");
                // Values 0 and 1 both play SpellIND; other values play Spell. Each path stops all
                // four other clips.
                if (dropdownvalue == 0)
                {
                    SpellIND.Play();
                    Capital.Stop();
                    CapitalTEL.Stop();
                    CapitalIND.Stop();
                    Spell.Stop();

                }
                else if (dropdownvalue == 1)
                {
                    SpellIND.Play();
                    Capital.Stop();
                    CapitalTEL.Stop();
                    CapitalIND.Stop();
                    Spell.Stop();
                }
                else
                {
                    Spell.Play();
                    Capital.Stop();
                    CapitalTEL.Stop();
                    CapitalIND.Stop();
                    SpellIND.Stop();
                }


            }

            //Spell 2 Button
            if (GUI.Button(new Rect((Screen.width - spellphowidth) , (Screen.height - spellphoheight * 1.9f), spellphowidth, spellphoheight), Capital1))
            {
                // This button raises the Spell2 counters, not the Capital ones. It then plays one
                // capital clip, CapitalIND for 0, CapitalTEL for 1 and Capital for any other
                // value, and stops the remaining four clips.
                spell2counter();
                Debug.Log("Capitals Button Clicked");
                if (dropdownvalue == 0)
                {
                    CapitalIND.Play();
                    SpellIND.Stop();
                    Capital.Stop();
                    CapitalTEL.Stop();
                    Spell.Stop();
                }
                else if (dropdownvalue == 1)
                {
                    CapitalTEL.Play();
                    Capital.Stop();
                    CapitalIND.Stop();
                    Spell.Stop();
                    SpellIND.Stop();
                }
                else
                {
                    Capital.Play();
                    CapitalTEL.Stop();
                    CapitalIND.Stop();
                    Spell.Stop();
                    SpellIND.Stop();
                }
            }

            //Used to manually Scale the Size of the Main Object
            if (Input.GetKeyDown(KeyCode.KeypadPlus) && Event.current.type == EventType.Repaint)
            {
                // Input.GetKeyDown stays true for the whole frame while OnGUI runs once per event,
                // so the Repaint check makes one press add scaling once in this block rather than
                // once per event.
                Object.transform.localScale += new Vector3(scaling, scaling, scaling);
            }

            if (Input.GetKeyDown(KeyCode.KeypadMinus) && Event.current.type == EventType.Repaint)
            {
                // With scaling 0.1 a press takes (0.5,0.5,0.5) to (0.4,0.4,0.4).
                Object.transform.localScale += new Vector3(-scaling, -scaling, -scaling);
            }
        }

        //Buttons to be visible after the Animation competion of the Main Object
        if (mShowGUIButton1)
        {
            //Turining of the Background color behind the button image to be transparent
            GUI.backgroundColor = Color.clear;
            //Snapshot Button

            if (GUI.Button(new Rect((Screen.width - buttonwidth), buttonheight + 10, buttonwidth, buttonheight), Snap))
            {
                // Same single-pending-capture guard as in set one; the capture comes half a second
                // after set two disappears.
                if (!IsInvoking("Screenshot"))
                {
                    Invoke("Screenshot", 0.5f);
                }
                // Hides set two at once; EnableGUI brings the buttons back as set one.
                mShowGUIButton1 = false;

            }

            //checking if the screenshot was took or not
            if (Shot_Taken)
            {
                // Polling here as well lets a finished capture move even when set two is the one
                // drawn.
                string source_path = Path.Combine(Application.persistentDataPath, Screen_Shot_File_Name);
                string dest_path = folder + Screen_Shot_File_Name;
                if (File.Exists(source_path))
                {
                    File.Move(source_path, dest_path);
                    Shot_Taken = false;
                }
            }

            //Spell button
            if (GUI.Button(new Rect((Screen.width - spellphowidth) , (Screen.height - spellphoheight * 1.9f*1.5f), spellphowidth, spellphoheight), Spell1))
            {
                // Same counter and clip choice as the Spell button in set one.
                spellcounter();
                Debug.Log("Spell2 Button Clicked");
                if (dropdownvalue == 0)
                {
                    SpellIND.Play();
                    Capital.Stop();
                    CapitalTEL.Stop();
                    CapitalIND.Stop();
                    Spell.Stop();

                }
                else if (dropdownvalue == 1)
                {
                    SpellIND.Play();
                    Capital.Stop();
                    CapitalTEL.Stop();
                    CapitalIND.Stop();
                    Spell.Stop();
                }
                else
                {
                    Spell.Play();
                    Capital.Stop();
                    CapitalTEL.Stop();
                    CapitalIND.Stop();
                    SpellIND.Stop();
                }

            }

            //Capital Button
            if (GUI.Button(new Rect((Screen.width - spellphowidth) , (Screen.height - spellphoheight * 1.9f), spellphowidth, spellphoheight), Capital1))
            {
                // Same Spell2 counter and capital clip choice as in set one.
                spell2counter();
                Debug.Log("Capitals Button Clicked");
                if (dropdownvalue == 0)
                {
                    CapitalIND.Play();
                    SpellIND.Stop();
                    Capital.Stop();
                    CapitalTEL.Stop();
                    Spell.Stop();
                }
                else if (dropdownvalue == 1)
                {
                    CapitalTEL.Play();
                    Capital.Stop();
                    CapitalIND.Stop();
                    Spell.Stop();
                    SpellIND.Stop();
                }
                else
                {
                    Capital.Play();
                    CapitalTEL.Stop();
                    CapitalIND.Stop();
                    Spell.Stop();
                    SpellIND.Stop();
                }
            }

            //Used to manually Scale the Size of the Main Object
            if (Input.GetKeyDown(KeyCode.KeypadPlus) && Event.current.type == EventType.Repaint)
            {
                // Same one-step-per-press scaling as in set one, limited to the Repaint pass.
                Object.transform.localScale += new Vector3(scaling, scaling, scaling);
            }

            if (Input.GetKeyDown(KeyCode.KeypadMinus) && Event.current.type == EventType.Repaint)
            {
                Object.transform.localScale += new Vector3(-scaling, -scaling, -scaling);
            }
        }

    }

    //Counter to be incremented for Spell Event
    public void spellcounter()
    {
        // Compares TrackableName against fixed names from top to bottom, adds one to the field of
        // the first match and logs the new total. The comparison is exact and case-sensitive, so
        // "TamilNadu" raises Spell_Tamilnadu_Count while "Tamilnadu" matches nothing and changes
        // no field.
        if (mTracker.TrackableName == "Kerala")
        {
            Spell_Kerala_Count = Spell_Kerala_Count + 1;
            Debug.Log("Spell_Kerala_Count:" + Spell_Kerala_Count);
        }

        else if (mTracker.TrackableName == "MadhyaPradesh")
        {
            Spell_MadhyaPradesh_Count = Spell_MadhyaPradesh_Count + 1;
            Debug.Log("Spell_MadhyaPradesh_Count:" + Spell_MadhyaPradesh_Count);
        }

        else if (mTracker.TrackableName == "AndhraPradesh")
        {
            Spell_AndhraPradesh_Count = Spell_AndhraPradesh_Count + 1;
            Debug.Log("Spell_AndhraPradesh_Count:" + Spell_AndhraPradesh_Count);
        }

        else if (mTracker.TrackableName == "Assam")
        {
            Spell_Assam_Count = Spell_Assam_Count + 1;
            Debug.Log("Spell_Assam_Count:" + Spell_Assam_Count);
        }

        else if (mTracker.TrackableName == "Goa")
        {
            Spell_Goa_Count = Spell_Goa_Count + 1;
            Debug.Log("Spell_Goa_Count:" + Spell_Goa_Count);
        }

        else if (mTracker.TrackableName == "Bihar")
        {
            Spell_Bihar_Count = Spell_Bihar_Count + 1;
            Debug.Log("Spell_Bihar_Count:" + Spell_Bihar_Count);
        }

        else if (mTracker.TrackableName == "Manipur")
        {
            Spell_Manipur_Count = Spell_Manipur_Count + 1;
            Debug.Log("Spell_Manipur_Count:" + Spell_Manipur_Count);
        }

        else if (mTracker.TrackableName == "Haryana")
        {
            Spell_Haryana_Count = Spell_Haryana_Count + 1;
            Debug.Log("Spell_Haryana_Count:" + Spell_Haryana_Count);
        }

        else if (mTracker.TrackableName == "Uttarakhand")
        {
            Spell_Uttarakhand_Count = Spell_Uttarakhand_Count + 1;
            Debug.Log("Spell_Uttarakhand_Count:" + Spell_Uttarakhand_Count);
        }

        else if (mTracker.TrackableName == "Jharkhand")
        {
            Spell_Jharkhand_Count = Spell_Jharkhand_Count + 1;
            Debug.Log("Spell_Jharkhand_Count:" + Spell_Jharkhand_Count);
        }

        else if (mTracker.TrackableName == "Meghalaya")
        {
            Spell_Meghalaya_Count = Spell_Meghalaya_Count + 1;
            Debug.Log("Spell_Meghalaya_Count:" + Spell_Meghalaya_Count);
        }

        else if (mTracker.TrackableName == "Maharashtra")
        {
            Spell_Maharashtra_Count = Spell_Maharashtra_Count + 1;
            Debug.Log("Spell_Maharashtra_Count:" + Spell_Maharashtra_Count);
        }

        else if (mTracker.TrackableName == "Chhattisgarh")
        {
            // The trackable string is spelled Chhattisgarh while the field uses Chattisgarh; only
            // the string has to match the target's name.
            Spell_Chattisgarh_Count = Spell_Chattisgarh_Count + 1;
            Debug.Log("Spell_Chattisgarh_Count:" + Spell_Chattisgarh_Count);
        }

        else if (mTracker.TrackableName == "UttarPradesh")
        {
            Spell_UttarPradesh_Count = Spell_UttarPradesh_Count + 1;
            Debug.Log("Spell_UttarPradesh_Count:" + Spell_UttarPradesh_Count);
        }

        else if (mTracker.TrackableName == "Gujarat")
        {
            Spell_Gujarat_Count = Spell_Gujarat_Count + 1;
            Debug.Log("Spell_Gujarat_Count:" + Spell_Gujarat_Count);
        }

        else if (mTracker.TrackableName == "Tripura")
        {
            Spell_Tripura_Count = Spell_Tripura_Count + 1;
            Debug.Log("Spell_Tripura_Count:" + Spell_Tripura_Count);
        }

        else if (mTracker.TrackableName == "ArunachalPradesh")
        {
            Spell_ArunachalPradesh_Count = Spell_ArunachalPradesh_Count + 1;
            Debug.Log("Spell_ArunachalPradesh_Count:" + Spell_ArunachalPradesh_Count);
        }

        else if (mTracker.TrackableName == "Nagaland")
        {
            Spell_Nagaland_Count = Spell_Nagaland_Count + 1;
            Debug.Log("Spell_Nagaland_Count:" + Spell_Nagaland_Count);
        }

        else if (mTracker.TrackableName == "Punjab")
        {
            Spell_Punjab_Count = Spell_Punjab_Count + 1;
            Debug.Log("Spell_Punjab_Count:" + Spell_Punjab_Count);
        }

        else if (mTracker.TrackableName == "Sikkim")
        {
            Spell_Sikkim_Count = Spell_Sikkim_Count + 1;
            Debug.Log("Spell_Sikkim_Count:" + Spell_Sikkim_Count);
        }

        else if (mTracker.TrackableName == "Odisha")
        {
            Spell_Odisha_Count = Spell_Odisha_Count + 1;
            Debug.Log("Spell_Odisha_Count:" + Spell_Odisha_Count);
        }

        else if (mTracker.TrackableName == "TamilNadu")
        {
            Spell_Tamilnadu_Count = Spell_Tamilnadu_Count + 1;
            Debug.Log("Spell_Tamilnadu_Count:" + Spell_Tamilnadu_Count);
        }

        else if (mTracker.TrackableName == "WestBengal")
        {
            Spell_Westbengal_Count = Spell_Westbengal_Count + 1;
            Debug.Log("Spell_Westbengal_Count:" + Spell_Westbengal_Count);
        }

        else if (mTracker.TrackableName == "Mizoram")
        {
            Spell_Mizoram_Count = Spell_Mizoram_Count + 1;
            Debug.Log("Spell_Mizoram_Count:" + Spell_Mizoram_Count);
        }

        else if (mTracker.TrackableName == "Telangana")
        {
            Spell_Telangana_Count = Spell_Telangana_Count + 1;
            Debug.Log("Spell_Telangana_Count:" + Spell_Telangana_Count);
        }

        else if (mTracker.TrackableName == "JammuandKashmir")
        {
            Spell_JammuandKashmir_Count = Spell_JammuandKashmir_Count + 1;
            Debug.Log("Spell_JammuandKashmir_Count:" + Spell_JammuandKashmir_Count);
        }

        else if (mTracker.TrackableName == "Rajasthan")
        {
            Spell_Rajasthan_Count = Spell_Rajasthan_Count + 1;
            Debug.Log("Spell_Rajasthan_Count:" + Spell_Rajasthan_Count);
        }

        else if (mTracker.TrackableName == "HimachalPradesh")
        {
            Spell_HimachalPradesh_Count = Spell_HimachalPradesh_Count + 1;
            Debug.Log("Spell_HimachalPradesh_Count:" + Spell_HimachalPradesh_Count);
        }

        else if (mTracker.TrackableName == "Karnataka")
        {
            Spell_Karnataka_Count = Spell_Karnataka_Count + 1;
            Debug.Log("Spell_Karnataka_Count:" + Spell_Karnataka_Count);
        }

        else if (mTracker.TrackableName == "India")
        {
            // India is handled like the states; a trackable with any other name reaches the end of
            // the chain and changes nothing.
            Spell_India_Count = Spell_India_Count + 1;
            Debug.Log("Spell_India_Count:" + Spell_India_Count);
        }
    }

    //Counter to be incremented for Capital Event
    public void spell2counter()
    {
        // Same name chain as spellcounter, feeding the Spell2 fields; the Capital1 buttons in both
        // sets call it.
        if (mTracker.TrackableName == "Kerala")
        {
            Spell2_Kerala_Count = Spell2_Kerala_Count + 1;
            Debug.Log("Spell2_Kerala_Count:" + Spell2_Kerala_Count);
        }

        else if (mTracker.TrackableName == "MadhyaPradesh")
        {
            Spell2_MadhyaPradesh_Count = Spell2_MadhyaPradesh_Count + 1;
            Debug.Log("Spell2_MadhyaPradesh_Count:" + Spell2_MadhyaPradesh_Count);
        }

        else if (mTracker.TrackableName == "AndhraPradesh")
        {
            Spell2_AndhraPradesh_Count = Spell2_AndhraPradesh_Count + 1;
            Debug.Log("Spell2_AndhraPradesh_Count:" + Spell2_AndhraPradesh_Count);
        }

        else if (mTracker.TrackableName == "Assam")
        {
            Spell2_Assam_Count = Spell2_Assam_Count + 1;
            Debug.Log("Spell2_Assam_Count:" + Spell2_Assam_Count);
        }

        else if (mTracker.TrackableName == "Goa")
        {
            Spell2_Goa_Count = Spell2_Goa_Count + 1;
            Debug.Log("Spell2_Goa_Count:" + Spell2_Goa_Count);
        }

        else if (mTracker.TrackableName == "Bihar")
        {
            Spell2_Bihar_Count = Spell2_Bihar_Count + 1;
            Debug.Log("Spell2_Bihar_Count:" + Spell2_Bihar_Count);
        }


        else if (mTracker.TrackableName == "Manipur")
        {
            Spell2_Manipur_Count = Spell2_Manipur_Count + 1;
            Debug.Log("Spell2_Manipur_Count:" + Spell2_Manipur_Count);
        }

        else if (mTracker.TrackableName == "Haryana")
        {
            Spell2_Haryana_Count = Spell2_Haryana_Count + 1;
            Debug.Log("Spell2_Haryana_Count:" + Spell2_Haryana_Count);
        }

        else if (mTracker.TrackableName == "Uttarakhand")
        {
            Spell2_Uttarakhand_Count = Spell2_Uttarakhand_Count + 1;
            Debug.Log("Spell2_Uttarakhand_Count:" + Spell2_Uttarakhand_Count);
        }

        else if (mTracker.TrackableName == "Jharkhand")
        {
            Spell2_Jharkhand_Count = Spell2_Jharkhand_Count + 1;
            Debug.Log("Spell2_Jharkhand_Count:" + Spell2_Jharkhand_Count);
        }

        else if (mTracker.TrackableName == "Meghalaya")
        {
            Spell2_Meghalaya_Count = Spell2_Meghalaya_Count + 1;
            Debug.Log("Spell2_Meghalaya_Count:" + Spell2_Meghalaya_Count);
        }

        else if (mTracker.TrackableName == "Maharashtra")
        {
            Spell2_Maharashtra_Count = Spell2_Maharashtra_Count + 1;
            Debug.Log("Spell2_Maharashtra_Count:" + Spell2_Maharashtra_Count);
        }

        else if (mTracker.TrackableName == "Chhattisgarh")
        {
            Spell2_Chattisgarh_Count = Spell2_Chattisgarh_Count + 1;
            Debug.Log("Spell2_Chattisgarh_Count:" + Spell2_Chattisgarh_Count);
        }

        else if (mTracker.TrackableName == "UttarPradesh")
        {
            Spell2_UttarPradesh_Count = Spell2_UttarPradesh_Count + 1;
            Debug.Log("Spell2_UttarPradesh_Count:" + Spell2_UttarPradesh_Count);
        }

        else if (mTracker.TrackableName == "Gujarat")
        {
            Spell2_Gujarat_Count = Spell2_Gujarat_Count + 1;
            Debug.Log("Spell2_Gujarat_Count:" + Spell2_Gujarat_Count);
        }

        else if (mTracker.TrackableName == "Tripura")
        {
            Spell2_Tripura_Count = Spell2_Tripura_Count + 1;
            Debug.Log("Spell2_Tripura_Count:" + Spell2_Tripura_Count);
        }

        else if (mTracker.TrackableName == "ArunachalPradesh")
        {
            Spell2_ArunachalPradesh_Count = Spell2_ArunachalPradesh_Count + 1;
            Debug.Log("Spell2_ArunachalPradesh_Count:" + Spell2_ArunachalPradesh_Count);
        }

        else if (mTracker.TrackableName == "Nagaland")
        {
            Spell2_Nagaland_Count = Spell2_Nagaland_Count + 1;
            Debug.Log("Spell2_Nagaland_Count:" + Spell2_Nagaland_Count);
        }

        else if (mTracker.TrackableName == "Punjab")
        {
            Spell2_Punjab_Count = Spell2_Punjab_Count + 1;
            Debug.Log("Spell2_Punjab_Count:" + Spell2_Punjab_Count);
        }

        else if (mTracker.TrackableName == "Sikkim")
        {
            Spell2_Sikkim_Count = Spell2_Sikkim_Count + 1;
            Debug.Log("Spell2_Sikkim_Count:" + Spell2_Sikkim_Count);
        }

        else if (mTracker.TrackableName == "Odisha")
        {
            Spell2_Odisha_Count = Spell2_Odisha_Count + 1;
            Debug.Log("Spell2_Odisha_Count:" + Spell2_Odisha_Count);
        }

        else if (mTracker.TrackableName == "TamilNadu")
        {
            Spell2_Tamilnadu_Count = Spell2_Tamilnadu_Count + 1;
            Debug.Log("Spell2_Tamilnadu_Count:" + Spell2_Tamilnadu_Count);
        }

        else if (mTracker.TrackableName == "WestBengal")
        {
            Spell2_Westbengal_Count = Spell2_Westbengal_Count + 1;
            Debug.Log("Spell2_Westbengal_Count:" + Spell2_Westbengal_Count);
        }

        else if (mTracker.TrackableName == "Mizoram")
        {
            Spell2_Mizoram_Count = Spell2_Mizoram_Count + 1;
            Debug.Log("Spell2_Mizoram_Count:" + Spell2_Mizoram_Count);
        }

        else if (mTracker.TrackableName == "Telangana")
        {
            Spell2_Telangana_Count = Spell2_Telangana_Count + 1;
            Debug.Log("Spell2_Telangana_Count:" + Spell2_Telangana_Count);
        }

        else if (mTracker.TrackableName == "JammuandKashmir")
        {
            Spell2_JammuandKashmir_Count = Spell2_JammuandKashmir_Count + 1;
            Debug.Log("Spell2_JammuandKashmir_Count:" + Spell2_JammuandKashmir_Count);
        }

        else if (mTracker.TrackableName == "Rajasthan")
        {
            Spell2_Rajasthan_Count = Spell2_Rajasthan_Count + 1;
            Debug.Log("Spell2_Rajasthan_Count:" + Spell2_Rajasthan_Count);
        }

        else if (mTracker.TrackableName == "HimachalPradesh")
        {
            Spell2_HimachalPradesh_Count = Spell2_HimachalPradesh_Count + 1;
            Debug.Log("Spell2_HimachalPradesh_Count:" + Spell2_HimachalPradesh_Count);
        }

        else if (mTracker.TrackableName == "Karnataka")
        {
            Spell2_Karnataka_Count = Spell2_Karnataka_Count + 1;
            Debug.Log("Spell2_Karnataka_Count:" + Spell2_Karnataka_Count);
        }

        else if (mTracker.TrackableName == "India")
        {
            Spell2_India_Count = Spell2_India_Count + 1;
            Debug.Log("Spell2_India_Count:" + Spell2_India_Count);
        }
    }

    //Counter to be incremented for the Capital counts
    public void capitalcounter()
    {
        // Same chain again for the Capital fields; a name outside the list leaves every field
        // unchanged.
        if (mTracker.TrackableName == "Kerala")
        {
            Capital_Kerala_Count = Capital_Kerala_Count + 1;
            Debug.Log("Capital_Kerala_Count:" + Capital_Kerala_Count);
        }

        else if (mTracker.TrackableName == "MadhyaPradesh")
        {
            Capital_MadhyaPradesh_Count = Capital_MadhyaPradesh_Count + 1;
            Debug.Log("Capital_MadhyaPradesh_Count:" + Capital_MadhyaPradesh_Count);
        }

        else if (mTracker.TrackableName == "AndhraPradesh")
        {
            Capital_AndhraPradesh_Count = Capital_AndhraPradesh_Count + 1;
            Debug.Log("Capital_AndhraPradesh_Count:" + Capital_AndhraPradesh_Count);
        }

        else if (mTracker.TrackableName == "Assam")
        {
            Capital_Assam_Count = Capital_Assam_Count + 1;
            Debug.Log("Capital_Assam_Count:" + Capital_Assam_Count);
        }

        else if (mTracker.TrackableName == "Goa")
        {
            Capital_Goa_Count = Capital_Goa_Count + 1;
            Debug.Log("Capital_Goa_Count:" + Capital_Goa_Count);
        }

        else if (mTracker.TrackableName == "Bihar")
        {
            Capital_Bihar_Count = Capital_Bihar_Count + 1;
            Debug.Log("Capital_Bihar_Count:" + Capital_Bihar_Count);
        }


        else if (mTracker.TrackableName == "Manipur")
        {
            Capital_Manipur_Count = Capital_Manipur_Count + 1;
            Debug.Log("Capital_Manipur_Count:" + Capital_Manipur_Count);
        }

        else if (mTracker.TrackableName == "Haryana")
        {
            Capital_Haryana_Count = Capital_Haryana_Count + 1;
            Debug.Log("Capital_Haryana_Count:" + Capital_Haryana_Count);
        }

        else if (mTracker.TrackableName == "Uttarakhand")
        {
            Capital_Uttarakhand_Count = Capital_Uttarakhand_Count + 1;
            Debug.Log("Capital_Uttarakhand_Count:" + Capital_Uttarakhand_Count);
        }

        else if (mTracker.TrackableName == "Jharkhand")
        {
            Capital_Jharkhand_Count = Capital_Jharkhand_Count + 1;
            Debug.Log("Capital_Jharkhand_Count:" + Capital_Jharkhand_Count);
        }

        else if (mTracker.TrackableName == "Meghalaya")
        {
            Capital_Meghalaya_Count = Capital_Meghalaya_Count + 1;
            Debug.Log("Capital_Meghalaya_Count:" + Capital_Meghalaya_Count);
        }

        else if (mTracker.TrackableName == "Maharashtra")
        {
            Capital_Maharashtra_Count = Capital_Maharashtra_Count + 1;
            Debug.Log("Capital_Maharashtra_Count:" + Capital_Maharashtra_Count);
        }

        else if (mTracker.TrackableName == "Chhattisgarh")
        {
            Capital_Chattisgarh_Count = Capital_Chattisgarh_Count + 1;
            Debug.Log("Capital_Chattisgarh_Count:" + Capital_Chattisgarh_Count);
        }

        else if (mTracker.TrackableName == "UttarPradesh")
        {
            Capital_UttarPradesh_Count = Capital_UttarPradesh_Count + 1;
            Debug.Log("Capital_UttarPradesh_Count:" + Capital_UttarPradesh_Count);
        }

        else if (mTracker.TrackableName == "Gujarat")
        {
            Capital_Gujarat_Count = Capital_Gujarat_Count + 1;
            Debug.Log("Capital_Gujarat_Count:" + Capital_Gujarat_Count);
        }

        else if (mTracker.TrackableName == "Tripura")
        {
            Capital_Tripura_Count = Capital_Tripura_Count + 1;
            Debug.Log("Capital_Tripura_Count:" + Capital_Tripura_Count);
        }

        else if (mTracker.TrackableName == "ArunachalPradesh")
        {
            Capital_ArunachalPradesh_Count = Capital_ArunachalPradesh_Count + 1;
            Debug.Log("Capital_ArunachalPradesh_Count:" + Capital_ArunachalPradesh_Count);
        }

        else if (mTracker.TrackableName == "Nagaland")
        {
            Capital_Nagaland_Count = Capital_Nagaland_Count + 1;
            Debug.Log("Capital_Nagaland_Count:" + Capital_Nagaland_Count);
        }

        else if (mTracker.TrackableName == "Punjab")
        {
            Capital_Punjab_Count = Capital_Punjab_Count + 1;
            Debug.Log("Capital_Punjab_Count:" + Capital_Punjab_Count);
        }

        else if (mTracker.TrackableName == "Sikkim")
        {
            Capital_Sikkim_Count = Capital_Sikkim_Count + 1;
            Debug.Log("Capital_Sikkim_Count:" + Capital_Sikkim_Count);
        }

        else if (mTracker.TrackableName == "Odisha")
        {
            Capital_Odisha_Count = Capital_Odisha_Count + 1;
            Debug.Log("Capital_Odisha_Count:" + Capital_Odisha_Count);
        }

        else if (mTracker.TrackableName == "TamilNadu")
        {
            Capital_Tamilnadu_Count = Capital_Tamilnadu_Count + 1;
            Debug.Log("Capital_Tamilnadu_Count:" + Capital_Tamilnadu_Count);
        }

        else if (mTracker.TrackableName == "WestBengal")
        {
            Capital_Westbengal_Count = Capital_Westbengal_Count + 1;
            Debug.Log("Capital_Westbengal_Count:" + Capital_Westbengal_Count);
        }

        else if (mTracker.TrackableName == "Mizoram")
        {
            Capital_Mizoram_Count = Capital_Mizoram_Count + 1;
            Debug.Log("Capital_Mizoram_Count:" + Capital_Mizoram_Count);
        }

        else if (mTracker.TrackableName == "Telangana")
        {
            Capital_Telangana_Count = Capital_Telangana_Count + 1;
            Debug.Log("Capital_Telangana_Count:" + Capital_Telangana_Count);
        }

        else if (mTracker.TrackableName == "JammuandKashmir")
        {
            Capital_JammuandKashmir_Count = Capital_JammuandKashmir_Count + 1;
            Debug.Log("Capital_JammuandKashmir_Count:" + Capital_JammuandKashmir_Count);
        }

        else if (mTracker.TrackableName == "Rajasthan")
        {
            Capital_Rajasthan_Count = Capital_Rajasthan_Count + 1;
            Debug.Log("Capital_Rajasthan_Count:" + Capital_Rajasthan_Count);
        }

        else if (mTracker.TrackableName == "HimachalPradesh")
        {
            Capital_HimachalPradesh_Count = Capital_HimachalPradesh_Count + 1;
            Debug.Log("Capital_HimachalPradesh_Count:" + Capital_HimachalPradesh_Count);
        }

        else if (mTracker.TrackableName == "Karnataka")
        {
            Capital_Karnataka_Count = Capital_Karnataka_Count + 1;
            Debug.Log("Capital_Karnataka_Count:" + Capital_Karnataka_Count);
        }

        else if (mTracker.TrackableName == "India")
        {
            Capital_India_Count = Capital_India_Count + 1;
            Debug.Log("Capital_India_Count:" + Capital_India_Count);
        }
    }

    //Counter to be incremented when the main Objcet is Tracked
    public void cardcounter()
    {
        // Same chain for the Card fields, called from the found branch of OnTrackableStateChanged
        // before the model's pose is restored.
        if (mTracker.TrackableName == "Kerala")
        {
            Card_Kerala_Count = Card_Kerala_Count + 1;
            Debug.Log("Card_Kerala_Count:" + Card_Kerala_Count);
        }

        else if (mTracker.TrackableName == "MadhyaPradesh")
        {
            Card_MadhyaPradesh_Count = Card_MadhyaPradesh_Count + 1;
            Debug.Log("Card_MadhyaPradesh_Count:" + Card_MadhyaPradesh_Count);
        }

        else if (mTracker.TrackableName == "AndhraPradesh")
        {
            Card_AndhraPradesh_Count = Card_AndhraPradesh_Count + 1;
            Debug.Log("Card_AndhraPradesh_Count:" + Card_AndhraPradesh_Count);
        }

        else if (mTracker.TrackableName == "Assam")
        {
            Card_Assam_Count = Card_Assam_Count + 1;
            Debug.Log("Card_Assam_Count:" + Card_Assam_Count);
        }

        else if (mTracker.TrackableName == "Goa")
        {
            Card_Goa_Count = Card_Goa_Count + 1;
            Debug.Log("Card_Goa_Count:" + Card_Goa_Count);
        }

        else if (mTracker.TrackableName == "Bihar")
        {
            Card_Bihar_Count = Card_Bihar_Count + 1;
            Debug.Log("Card_Bihar_Count:" + Card_Bihar_Count);
        }

        else if (mTracker.TrackableName == "Manipur")
        {
            Card_Manipur_Count = Card_Manipur_Count + 1;
            Debug.Log("Card_Manipur_Count:" + Card_Manipur_Count);
        }

        else if (mTracker.TrackableName == "Haryana")
        {
            Card_Haryana_Count = Card_Haryana_Count + 1;
            Debug.Log("Card_Haryana_Count:" + Card_Haryana_Count);
        }

        else if (mTracker.TrackableName == "Uttarakhand")
        {
            Card_Uttarakhand_Count = Card_Uttarakhand_Count + 1;
            Debug.Log("Card_Uttarakhand_Count:" + Card_Uttarakhand_Count);
        }

        else if (mTracker.TrackableName == "Jharkhand")
        {
            Card_Jharkhand_Count = Card_Jharkhand_Count + 1;
            Debug.Log("Card_Jharkhand_Count:" + Card_Jharkhand_Count);
        }

        else if (mTracker.TrackableName == "Meghalaya")
        {
            Card_Meghalaya_Count = Card_Meghalaya_Count + 1;
            Debug.Log("Card_Meghalaya_Count:" + Card_Meghalaya_Count);
        }

        else if (mTracker.TrackableName == "Maharashtra")
        {
            Card_Maharashtra_Count = Card_Maharashtra_Count + 1;
            Debug.Log("Card_Maharashtra_Count:" + Card_Maharashtra_Count);
        }

        else if (mTracker.TrackableName == "Chhattisgarh")
        {
            Card_Chattisgarh_Count = Card_Chattisgarh_Count + 1;
            Debug.Log("Card_Chattisgarh_Count:" + Card_Chattisgarh_Count);
        }

        else if (mTracker.TrackableName == "UttarPradesh")
        {
            Card_UttarPradesh_Count = Card_UttarPradesh_Count + 1;
            Debug.Log("Card_UttarPradesh_Count:" + Card_UttarPradesh_Count);
        }

        else if (mTracker.TrackableName == "Gujarat")
        {
            Card_Gujarat_Count = Card_Gujarat_Count + 1;
            Debug.Log("Card_Gujarat_Count:" + Card_Gujarat_Count);
        }

        else if (mTracker.TrackableName == "Tripura")
        {
            Card_Tripura_Count = Card_Tripura_Count + 1;
            Debug.Log("Card_Tripura_Count:" + Card_Tripura_Count);
        }

        else if (mTracker.TrackableName == "ArunachalPradesh")
        {
            Card_ArunachalPradesh_Count = Card_ArunachalPradesh_Count + 1;
            Debug.Log("Card_ArunachalPradesh_Count:" + Card_ArunachalPradesh_Count);
        }

        else if (mTracker.TrackableName == "Nagaland")
        {
            Card_Nagaland_Count = Card_Nagaland_Count + 1;
            Debug.Log("Card_Nagaland_Count:" + Card_Nagaland_Count);
        }

        else if (mTracker.TrackableName == "Punjab")
        {
            Card_Punjab_Count = Card_Punjab_Count + 1;
            Debug.Log("Card_Punjab_Count:" + Card_Punjab_Count);
        }

        else if (mTracker.TrackableName == "Sikkim")
        {
            Card_Sikkim_Count = Card_Sikkim_Count + 1;
            Debug.Log("Card_Sikkim_Count:" + Card_Sikkim_Count);
        }

        else if (mTracker.TrackableName == "Odisha")
        {
            Card_Odisha_Count = Card_Odisha_Count + 1;
            Debug.Log("Card_Odisha_Count:" + Card_Odisha_Count);
        }

        else if (mTracker.TrackableName == "TamilNadu")
        {
            Card_Tamilnadu_Count = Card_Tamilnadu_Count + 1;
            Debug.Log("Card_Tamilnadu_Count:" + Card_Tamilnadu_Count);
        }

        else if (mTracker.TrackableName == "WestBengal")
        {
            Card_Westbengal_Count = Card_Westbengal_Count + 1;
            Debug.Log("Card_Westbengal_Count:" + Card_Westbengal_Count);
        }

        else if (mTracker.TrackableName == "Mizoram")
        {
            Card_Mizoram_Count = Card_Mizoram_Count + 1;
            Debug.Log("Card_Mizoram_Count:" + Card_Mizoram_Count);
        }

        else if (mTracker.TrackableName == "Telangana")
        {
            Card_Telangana_Count = Card_Telangana_Count + 1;
            Debug.Log("Card_Telangana_Count:" + Card_Telangana_Count);
        }

        else if (mTracker.TrackableName == "JammuandKashmir")
        {
            Card_JammuandKashmir_Count = Card_JammuandKashmir_Count + 1;
            Debug.Log("Card_JammuandKashmir_Count:" + Card_JammuandKashmir_Count);
        }

        else if (mTracker.TrackableName == "Rajasthan")
        {
            Card_Rajasthan_Count = Card_Rajasthan_Count + 1;
            Debug.Log("Card_Rajasthan_Count:" + Card_Rajasthan_Count);
        }

        else if (mTracker.TrackableName == "HimachalPradesh")
        {
            Card_HimachalPradesh_Count = Card_HimachalPradesh_Count + 1;
            Debug.Log("Card_HimachalPradesh_Count:" + Card_HimachalPradesh_Count);
        }

        else if (mTracker.TrackableName == "Karnataka")
        {
            Card_Karnataka_Count = Card_Karnataka_Count + 1;
            Debug.Log("Card_Karnataka_Count:" + Card_Karnataka_Count);
        }

        else if (mTracker.TrackableName == "India")
        {
            Card_India_Count = Card_India_Count + 1;
            Debug.Log("Card_India_Count:" + Card_India_Count);
        }
    }
}
