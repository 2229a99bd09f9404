// Stand-in for I2 Localization's Localize component (I2.Loc): holds the term of its object.
namespace I2.Loc
{
    public class Localize : UnityEngine.MonoBehaviour
    {
        public string Term;
    }
}
