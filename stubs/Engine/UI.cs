// Stand-in for Unity's UI package (UnityEngine.UI): the two component types that src/ names.
namespace UnityEngine.UI
{
    // Only a field type in src/ (Tapexit.Exit); nothing reads or writes it.
    public class Text : MonoBehaviour
    {
    }

    // The language chooser; the host sets the choice as a user would pick an entry.
    public class Dropdown : MonoBehaviour
    {
        public int value { get; set; }
    }
}
