// Stand-in for Unity's TextMeshPro package, not the package itself: the text the scripts read and write.
namespace TMPro
{
    /// <summary>
    /// Setting text raises no change events, unlike TextMeshPro.
    /// </summary>
    public class TMP_Text { public string text = ""; }
    public class TMP_InputField { public string text = ""; }
}
