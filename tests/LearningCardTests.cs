/*
 * Drives the card and camera components by hand through the Scene builders and asserts on stub
 * state: the player's url and isPlaying, the content's visibility and scale, and the focus mode on
 * the shared CameraDevice.
 */
using UnityEngine;
using UnityEngine.Video;
using Xunit;
using static Vuforia.CameraDevice;

public class LearningCardTests
{
    /// <summary>
    /// Stands in for one frame: exactly one touch is visible, and Update runs on every component of
    /// target.
    /// </summary>
    static void Touch(GameObject target, TouchPhase phase)
    {
        Input.touches = new[] { new Touch { phase = phase } };
        target.SendMessage("Update");
    }

    [Fact]
    public void CardUrl()
    {
        // An empty URL falls back to the streaming assets folder plus videos and the file name; a
        // real URL is used unchanged.
        Assert.Equal("Assets/StreamingAssets/videos/card.mp4", Scene.Player(Scene.Card("")).url);
        Assert.Equal("http://localhost/v.mp4", Scene.Player(Scene.Card("http://localhost/v.mp4")).url);
    }

    [Fact]
    public void TrackingShowsAndLossHides()
    {
        var card = Scene.Card(null);
        card.OnTargetTracked();
        Assert.True(card.content.gameObject.activeSelf);
        Assert.True(Scene.Player(card).isPrepared);
        Assert.Equal(Vector3.one, card.content.localScale);
        card.OnTargetLost();
        Assert.False(card.content.gameObject.activeSelf);
    }

    [Fact]
    public void NewTouchTogglesPlayback()
    {
        var card = Scene.Card(null);
        Touch(card.gameObject, TouchPhase.Began);
        Assert.True(Scene.Player(card).isPlaying);
        // Only a Began touch counts, so a held touch leaves playback as it was.
        Touch(card.gameObject, TouchPhase.Stationary);
        Assert.True(Scene.Player(card).isPlaying);
        Touch(card.gameObject, TouchPhase.Began);
        Assert.False(Scene.Player(card).isPlaying);
    }

    [Theory]
    [InlineData("videos\\b.mp4", true, "Assets/StreamingAssets/videos/b.mp4")]
    [InlineData("http://localhost/v.mp4", false, "http://localhost/v.mp4")]
    public void StreamingAssetsUrlPlays(string url, bool loadFromStreamingAssets, string played)
    {
        var player = Scene.ArCamera(url, loadFromStreamingAssets).GetComponent<VideoPlayer>();
        Assert.Equal(played, player.url);
        Assert.True(player.isPlaying);
    }

    [Fact]
    public void NewTouchSwitchesToContinuousFocus()
    {
        var camera = Scene.ArCamera("");
        // Trigger-auto is also the enum's default, zero, so this check holds even if Start sets
        // nothing.
        Assert.Equal(FocusMode.FOCUS_MODE_TRIGGERAUTO, Instance.focusMode);
        Touch(camera, TouchPhase.Moved);
        Assert.Equal(FocusMode.FOCUS_MODE_TRIGGERAUTO, Instance.focusMode);
        Touch(camera, TouchPhase.Began);
        Assert.Equal(FocusMode.FOCUS_MODE_CONTINUOUSAUTO, Instance.focusMode);
    }
}
