// Stand-in for UnityEngine.TextAsset: an asset holding a text file's contents.
namespace UnityEngine
{
    public class TextAsset : Object
    {
        public TextAsset(string Text)
        {
            text = Text;
        }

        public string text { get; private set; }
    }
}
