// Stand-in for Unity's scene module (UnityEngine.SceneManagement). The scripts only name the
// namespace in a using directive; scenes load through Application.LoadLevel.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
    }
}
