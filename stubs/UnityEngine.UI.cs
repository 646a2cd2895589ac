// Stand-in for Unity's UI module: a Text component.
namespace UnityEngine.UI;

public class Text : MonoBehaviour
{
    public string text;
}
