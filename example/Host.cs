// The host's part, which the Unity engine plays on a phone: it builds the scene as the Inspector
// wires it, runs the player loop and turns one typed command into input for the scripts.
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;
using Vuforia;

/// <summary>
/// Builds the app's scene in code and records every object it makes, so objects can be found even
/// while hidden; Execute turns one typed command into queued input and runs the frames in which the
/// scripts see it.
/// </summary>
public class Host
{
    // The trackable names of the 30 state cards, as the counters of Statesscript1 spell them.
    public static readonly string[] States =
    {
        "Kerala", "MadhyaPradesh", "AndhraPradesh", "Assam", "Goa", "Bihar", "Manipur", "Haryana",
        "Uttarakhand", "Jharkhand", "Meghalaya", "Maharashtra", "Chhattisgarh", "UttarPradesh",
        "Gujarat", "Tripura", "ArunachalPradesh", "Nagaland", "Punjab", "Sikkim", "Odisha",
        "TamilNadu", "WestBengal", "Mizoram", "Telangana", "JammuandKashmir", "Rajasthan",
        "HimachalPradesh", "Karnataka", "India",
    };

    /// <summary>
    /// Each type gets a piece of its own name under IndiaMap and a hidden panel named after it,
    /// e.g. TamilNadu and TamilNaduPanel.
    /// </summary>
    static readonly Type[] MapClasses =
    {
        typeof(TamilNadu), typeof(Telangana), typeof(Tripura), typeof(UttarPradesh), typeof(Uttarakhand),
        typeof(WestBengal), typeof(Odisha), typeof(Punjab), typeof(Rajasthan), typeof(Sikkim),
    };

    /// <summary>
    /// One texture per picture, shared by the cards; "tap Snap" presses the first button drawn with
    /// the texture named Snap in the next OnGUI pass.
    /// </summary>
    readonly Texture2D snap = Picture("Snap");
    readonly Texture2D spell = Picture("Spell");
    readonly Texture2D spell1 = Picture("Spell1");
    readonly Texture2D capital1 = Picture("Capital1");
    /// <summary>
    /// Kept in creation order; Find and Card search this list, since GameObject.Find skips hidden
    /// objects.
    /// </summary>
    readonly List<GameObject> scene = new List<GameObject>();
    public readonly Dropdown Language;
    public readonly SaveData SaveData;

    public Host(string persistentDataPath, string uploadurl)
    {
        // Must come first: it clears PlayerLoop's objects and ActiveChanged, so objects made
        // before it would drop out of the loop.
        PlayerLoop.NewScene(persistentDataPath);
        GameObject camera = Add("Main Camera", null);
        camera.tag = "MainCamera";
        camera.transform.localPosition = new Vector3(0, 0, -10);
        camera.AddComponent<UnityEngine.Camera>();

        GameObject canvas = Add("Canvas", null);
        Add("MSG", canvas);
        GameObject back = Add("back", canvas);
        back.SetActive(false);
        Language = Add("Dropdown", canvas).AddComponent<Dropdown>();
        Add("Exit", null).AddComponent<Tapexit>().Exit = back.AddComponent<Text>();

        GameObject india = Add("IndiaMap", null);
        foreach (Type mapClass in MapClasses)
        {
            GameObject panel = Add(mapClass.Name + "Panel", null);
            panel.SetActive(false);
            Component piece = Add(mapClass.Name, india).AddComponent(mapClass);
            Wire(piece, "panel", panel);
            Wire(piece, "india", india);
        }

        SaveData = Add("SaveData", null).AddComponent<SaveData>();
        // Set before the first frame runs Start, so the URL is in place before any SaveData Start
        // runs.
        SaveData.uploadurl = uploadurl;
        foreach (string state in States)
        {
            GameObject card = StateCard(state);
            // The Inspector fields spell three names differently from the trackables.
            string field = state == "Chhattisgarh" ? "Chattisgarh" : state == "TamilNadu" ? "Tamilnadu" : state == "WestBengal" ? "Westbengal" : state;
            // For example, card Kerala fills field Kerala, and card TamilNadu fills field
            // Tamilnadu.
            Wire(SaveData, field, card);
        }
        for (int n = 2; n <= 11; n++)
        {
            NumberCard("Ans" + n);
        }
        // Subscribed after building, so the setup's SetActive(false) calls are not printed;
        // NewScene had already cleared the event.
        PlayerLoop.ActiveChanged += g => Console.WriteLine((g.activeSelf ? "shown: " : "hidden: ") + PathOf(g));
        // Scripts on active objects get Start and one Update before the first command; scripts on
        // hidden objects start in a later frame, once shown.
        PlayerLoop.Frame();
    }

    /// <summary>
    /// The card stays active while its Model, PointCloud and Image start hidden; the cards share
    /// the textures and Language, but each owns its sounds.
    /// </summary>
    GameObject StateCard(string state)
    {
        GameObject card = Add(state, null);
        card.tag = "state";
        card.AddComponent<TrackableBehaviour>().TrackableName = state;
        GameObject model = Add("Model", card);
        // The model sits 0.5 above the card, turned 180 degrees about y, at a fifth of its size;
        // its 3D and PointCloud children are turned 90 degrees about x.
        model.transform.localPosition = new Vector3(0, 0.5f, 0);
        model.transform.localEulerAngles = new Vector3(0, 180, 0);
        model.transform.localScale = new Vector3(0.2f, 0.2f, 0.2f);
        Add("3D", model).transform.localEulerAngles = new Vector3(90, 0, 0);
        GameObject pointCloud = Add("PointCloud", model);
        pointCloud.transform.localEulerAngles = new Vector3(90, 0, 0);
        pointCloud.SetActive(false);
        model.SetActive(false);
        GameObject image = Add("Image", card);
        image.SetActive(false);

        Statesscript1 script = card.AddComponent<Statesscript1>();
        script.Object = model;
        script.scaling = 0.05f;
        script.stateimage = image;
        script.dropdownindex = Language;
        script.Snap = snap;
        script.Spell1 = spell1;
        script.Capital1 = capital1;
        script.Spell = Sound(card, "Spell");
        script.SpellIND = Sound(card, "SpellIND");
        script.Capital = Sound(card, "Capital");
        script.CapitalIND = Sound(card, "CapitalIND");
        script.CapitalTEL = Sound(card, "CapitalTEL");
        script.camclick = Sound(card, "camclick");
        return card;
    }

    /// <summary>
    /// Works as StateCard does, for the Ans cards, but these cards are untagged and every part
    /// starts hidden except Swap.
    /// </summary>
    void NumberCard(string name)
    {
        GameObject card = Add(name, null);
        card.AddComponent<TrackableBehaviour>().TrackableName = name;
        Numbers3 script = card.AddComponent<Numbers3>();
        script.Letter1 = Part(card, "Letter1");
        script.Letter1obj = Part(card, "Letter1obj");
        script.plus = Part(card, "plus");
        script.Letter2 = Part(card, "Letter2");
        script.Letter2obj = Part(card, "Letter2obj");
        script.equalsto = Part(card, "equalsto");
        script.result = Part(card, "result");
        script.resultobj = Part(card, "resultobj");
        script.Swap = Add("Swap", card);
        script.Snap = snap;
        script.Spell = spell;
        script.Spell1 = spell1;
        script.oneplusaudio = Sound(card, "oneplusaudio");
        script.oneplustelaudio = Sound(card, "oneplustelaudio");
        script.oneplusaudious = Sound(card, "oneplusaudious");
        script.camclick = Sound(card, "camclick");
        script.dropdownindex = Language;
    }

    GameObject Part(GameObject card, string name)
    {
        GameObject part = Add(name, card);
        part.SetActive(false);
        return part;
    }

    // A sound is named after its card, e.g. "Kerala SpellIND".
    AudioSource Sound(GameObject card, string name)
    {
        // A child of its card, so its path reads, for example, "Kerala/Kerala SpellIND".
        return Add(card.name + " " + name, card).AddComponent<AudioSource>();
    }

    static Texture2D Picture(string name)
    {
        Texture2D picture = new Texture2D();
        // GUI.Button compares this name with the picture that a tap names.
        picture.name = name;
        return picture;
    }

    static void Wire(object script, string field, object value)
    {
        // Sets a public instance field by name; a missing or non-public field makes GetField
        // return null, so this line throws and stops the constructor.
        script.GetType().GetField(field).SetValue(script, value);
    }

    GameObject Add(string name, GameObject parent)
    {
        GameObject g = new GameObject(name);
        if (parent != null)
        {
            g.transform.SetParent(parent.transform, false);
        }
        scene.Add(g);
        return g;
    }

    public static string PathOf(GameObject g)
    {
        Transform parent = g.transform.parent;
        // For example, the 3D object under Kerala's model gives "Kerala/Model/3D".
        return parent == null ? g.name : PathOf(parent.gameObject) + "/" + g.name;
    }

    // The object at that path (or with that name), found whether shown or hidden.
    public GameObject Find(string path)
    {
        // A full path wins; the name fallback takes the first match in creation order, so "Model"
        // gives Kerala's model, because Kerala is the first card built.
        return scene.Find(g => PathOf(g) == path) ?? scene.Find(g => g.name == path);
    }

    public TrackableBehaviour Card(string name)
    {
        // Only objects with a TrackableBehaviour count, so "TamilNadu" finds the state card, not
        // the map piece of that name.
        GameObject card = scene.Find(g => g.GetComponent<TrackableBehaviour>() && g.name == name);
        return card == null ? null : card.GetComponent<TrackableBehaviour>();
    }

    // Carries out one typed command; false once the app has quit.
    public bool Execute(string line)
    {
        // At most two parts, so an argument keeps its spaces, as in "show Kerala/Kerala SpellIND";
        // the rest is trimmed again below.
        string[] words = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
        string command = words.Length > 0 ? words[0] : "";
        string argument = words.Length > 1 ? words[1].Trim() : "";
        switch (command)
        {
            case "":
                break;
            case "click":
                // No object name contains a slash, so only pieces under IndiaMap match, e.g.
                // "click Punjab".
                GameObject piece = Find("IndiaMap/" + argument);
                if (piece == null)
                {
                    Console.WriteLine("no map piece " + argument);
                    break;
                }
                // The touch reaches OnMouseDown in the next frame, and only if the piece is then
                // active in the hierarchy.
                PlayerLoop.Touch(piece);
                PlayerLoop.Frame();
                break;
            case "found":
            case "lost":
                TrackableBehaviour card = Card(argument);
                if (card == null)
                {
                    Console.WriteLine("no card " + argument);
                    break;
                }
                card.ChangeStatus(command == "found" ? TrackableBehaviour.Status.TRACKED : TrackableBehaviour.Status.NO_POSE);
                PlayerLoop.Frame();
                break;
            case "tap":
                // The tap is cleared at the end of this frame, so a name that no button draws
                // lapses.
                PlayerLoop.Tap(argument);
                PlayerLoop.Frame();
                break;
            case "key":
                KeyCode key;
                if (!Enum.TryParse(argument, out key))
                {
                    Console.WriteLine("no key " + argument + "; keys: " + string.Join(", ", Enum.GetNames(typeof(KeyCode))));
                    break;
                }
                PlayerLoop.PressKey(key);
                // The key is down in the first frame and up in the second, so both GetKeyDown and
                // GetKeyUp see it.
                PlayerLoop.Frame();
                PlayerLoop.Frame();
                break;
            case "language":
                int language;
                if (!int.TryParse(argument, out language))
                {
                    goto default;
                }
                Language.value = language;
                PlayerLoop.Frame();
                break;
            case "wait":
                float seconds;
                // Parses with the invariant culture, so "0.5" is read the same whatever the
                // machine's locale.
                if (!float.TryParse(argument, NumberStyles.Float, CultureInfo.InvariantCulture, out seconds))
                {
                    goto default;
                }
                // "wait 2" runs 100 frames of 0.02 seconds, because the end is set half a frame
                // early, and no frame runs ahead of real time.
                PlayerLoop.Run(seconds);
                break;
            case "save":
                SaveData.Save();
                PlayerLoop.Frame();
                break;
            case "show":
                GameObject shown = Find(argument);
                if (shown == null)
                {
                    Console.WriteLine("no object " + argument);
                    break;
                }
                Show(shown.transform);
                break;
            default:
                Console.WriteLine("commands: click <state> | found <card> | lost <card> | tap <picture> | key <KeyCode> | language <n> | wait <seconds> | save | show <object>");
                break;
        }
        // False once Application.Quit has set PlayerLoop.quit; no frame runs after that.
        return !PlayerLoop.quit;
    }

    // The object and everything under it: shown or hidden, position, rotation and scale.
    static void Show(Transform t)
    {
        Console.WriteLine(PathOf(t.gameObject) + ": " + (t.gameObject.activeSelf ? "shown" : "hidden")
            + ", position " + t.position + ", rotation " + t.eulerAngles + ", scale " + t.localScale);
        foreach (Transform child in t)
        {
            Show(child);
        }
    }
}
