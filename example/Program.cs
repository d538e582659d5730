/*
 * Builds a learning card and an AR camera from stub objects, then runs one session and prints
 * their state after each step: the card is tracked, one new touch is fed as a single Update to
 * both objects, and the card is lost. Scene sets every field before it sends Start by hand.
 */
using UnityEngine;
using UnityEngine.Video;
using Vuforia;

// The first argument becomes the card's URL; with none, the card gets null.
var card = Scene.Card(args.Length > 0 ? args[0] : null);
var camera = Scene.ArCamera("videos\\intro.mp4");
var player = Scene.Player(card);
void Print() => System.Console.WriteLine($"card {player.url} playing {player.isPlaying} scale {card.content.localScale.x} shown {card.content.gameObject.activeSelf}; camera {camera.GetComponent<VideoPlayer>().url} {CameraDevice.Instance.focusMode}");

card.OnTargetTracked();
Print();
// Input.touches is static, so this one Began touch stays visible to every Update sent afterwards.
Input.touches = new[] { new Touch { phase = TouchPhase.Began } };
card.gameObject.SendMessage("Update");
camera.SendMessage("Update");
Print();
card.OnTargetLost();
Print();

public static class Scene
{
    public static VideoPlayer Player(LearningCardController card) => card.content.Find("VideoPlayer").GetComponent<VideoPlayer>();

    public static LearningCardController Card(string url)
    {
        var content = new GameObject("Content");
        new GameObject("VideoPlayer").AddComponent<VideoPlayer>().transform.parent = content.transform;
        new GameObject("MovieQuad").transform.parent = content.transform;
        // Content starts hidden, so only tracking shows it.
        content.SetActive(false);
        var card = new GameObject("Card").AddComponent<LearningCardController>();
        card.content = content.transform;
        card.url = url;
        card.videoFilename = "card.mp4";
        // Sent last, because the tests expect the player URL to be built from url and
        // videoFilename.
        card.gameObject.SendMessage("Start");
        return card;
    }

    public static GameObject ArCamera(string url, bool loadFromStreamingAssets = true)
    {
        var camera = new GameObject("ARCamera");
        camera.AddComponent<VuforiaFocusController>();
        camera.AddComponent<VideoPlayer>();
        var streaming = camera.AddComponent<VideoPlayerPlayFromStreamingAssets>();
        streaming.URL = url;
        streaming.LoadFromStreamingAssets = loadFromStreamingAssets;
        camera.SendMessage("Start");
        return camera;
    }
}
