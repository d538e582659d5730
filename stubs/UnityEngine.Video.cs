// Stand-in for Unity's VideoPlayer: keeps the state its callers set.
namespace UnityEngine.Video;

public enum VideoSource { Url }

public class VideoPlayer : Component
{
    public string url;
    public VideoSource source;
    public long frame;
    public bool playOnAwake, isPlaying, isPrepared;

    public void Prepare() => isPrepared = true;
    public void Play() => isPlaying = true;
    public void Pause() => isPlaying = false;
}
