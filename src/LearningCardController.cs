/*
 * Drives a video card over a tracked target. Start finds the VideoPlayer and MovieQuad children of
 * content and points the player at url or at a bundled streaming-assets file. Update toggles play
 * and pause on touch, and the tracked and lost callbacks show or hide content. Start must run
 * before any touch or callback, since they use the cached player and quad.
 */
using DG.Tweening;
using System.Collections;
using UnityEngine.Video;
using UnityEngine;
public class LearningCardController : MonoBehaviour
{
    public Transform content;
    private VideoPlayer videoPlayer;
    private Transform movieQuad;
    public string url;
    public string videoFilename;

    void Start()
    {
        videoPlayer = content.Find("VideoPlayer").GetComponent<VideoPlayer>();
        movieQuad = content.Find("MovieQuad");
        // Only an empty or null url falls back to the bundled file; the player gets url either way.
        if (url == "" || url == null)
        {
            Debug.Log("url empty");
            url = Application.streamingAssetsPath + "/videos/" + videoFilename;
        }
        videoPlayer.url = url;
    }

    // Update is called once per frame
    void Update()
    {
        TouchControl();
    }

    //视频点击、暂停控制
    public void TouchControl()
    {
        // Only the first touch in its Began phase counts, so a held finger toggles once, not every
        // frame.
        if (Input.touchCount > 0 && Input.touches[0].phase == TouchPhase.Began)
        {
            if (videoPlayer.isPlaying)
            {
                videoPlayer.Pause();
                return;
            }
            videoPlayer.Play();
        }
        

    }





    //被scan识别到的时候
    public void OnTargetTracked()
    {
        Debug.Log("Tracked");
        // Content starts at a tenth of its size so the half-second DOScale tween below grows it
        // from 0.1 to 1.
        content.transform.localScale = Vector3.one * 0.1f;
        content.gameObject.SetActive(true);
        movieQuad.gameObject.SetActive(false);
        if (!videoPlayer.isPrepared)        
            videoPlayer.Prepare();
        
        movieQuad.gameObject.SetActive(true);
        content.transform.DOScale(1, 0.5f);
        
    }      
    //从开始位置播放
private IEnumerator ShowMovie()
    {

        content.gameObject.SetActive(true);
        movieQuad.gameObject.SetActive(false);
        if (!videoPlayer.isPrepared)
            videoPlayer.Prepare();
        // After Prepare it waits a fixed second, then shows the quad, rewinds to frame 0 and plays
        // from the start.
        yield return new WaitForSeconds(1);
        movieQuad.gameObject.SetActive(true);
        videoPlayer.frame = 0;
        videoPlayer.Play();
    }
    public void OnTargetLost()
    {
        Debug.Log("Lost");
        content.gameObject.SetActive(false);
        
    }

}
