// Stand-in for DOTween: with no engine frames, a tween ends at once.
namespace DG.Tweening;

public static class ShortcutExtensions
{
    public static void DOScale(this UnityEngine.Transform target, float endValue, float duration) => target.localScale = UnityEngine.Vector3.one * endValue;
}
