// Stand-in for TextMesh Pro's example scripts (TMPro.Examples): the text-warping component the game references; it warps nothing.
using UnityEngine;

namespace TMPro.Examples
{
    public class WarpTextExample : MonoBehaviour { }
}
