using UnityEngine;
using UnityEngine.Video;

[RequireComponent(typeof(VideoPlayer))]
public class VideoPlayerPlayFromStreamingAssets : MonoBehaviour
{
    public bool LoadFromStreamingAssets = true;

    public string URL;

    // Start is called before the first frame update
    void Start()
    {
        var VideoPlayer = this.gameObject.GetComponent<VideoPlayer>();
        if (VideoPlayer != null)
        {
            VideoPlayer.source = VideoSource.Url;
            VideoPlayer.playOnAwake = true;
            // Backslashes become forward slashes, so "videos\\a.mp4" gives ".../videos/a.mp4".
            VideoPlayer.url = LoadFromStreamingAssets ? Application.streamingAssetsPath + "/" + URL.Replace("\\", "/") : URL;

            VideoPlayer.Play();
        }
    }

}
