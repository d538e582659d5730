/*
 * Sets the VideoPlayer on the same GameObject to URL mode and plays it on start; with
 * LoadFromStreamingAssets set, URL is read relative to the streaming assets folder.
 */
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
        var videoPlayer = this.gameObject.GetComponent<VideoPlayer>();
        if (videoPlayer != null)
        {
            videoPlayer.source = VideoSource.Url;
            videoPlayer.playOnAwake = true;
            // Only the streaming-assets path swaps backslashes for forward slashes, e.g.
            // "clips\intro.mp4" becomes ".../clips/intro.mp4".
            videoPlayer.url = LoadFromStreamingAssets ? Application.streamingAssetsPath + "/" + URL.Replace("\\", "/") : URL;

            videoPlayer.Play();
        }
    }

}
