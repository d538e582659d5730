using UnityEngine;
using UnityEngine.Video;
using Xunit;
using static Vuforia.CameraDevice;

public class LearningCardTests
{
    static VideoPlayer Player(LearningCardController card) => card.content.Find("VideoPlayer").GetComponent<VideoPlayer>();

    static void Touch(GameObject target, TouchPhase phase)
    {
        Input.touches = new[] { new Touch { phase = phase } };
        target.SendMessage("Update");
    }

    [Fact]
    public void CardUrl()
    {
        Assert.Equal("Assets/StreamingAssets/videos/a.mp4", Player(Scene.Card("", "a.mp4")).url);
    }

    [Fact]
    public void TrackingShowsAndLossHides()
    {
        var card = Scene.Card(null);
        card.OnTargetTracked();
        Assert.True(card.content.gameObject.activeSelf);
        Assert.True(Player(card).isPrepared);
        Assert.Equal(Vector3.one, card.content.localScale);
        card.OnTargetLost();
        Assert.False(card.content.gameObject.activeSelf);
    }

    [Fact]
    public void NewTouchTogglesPlayback()
    {
        var card = Scene.Card(null);
        Touch(card.gameObject, TouchPhase.Began);
        Assert.True(Player(card).isPlaying);
        Touch(card.gameObject, TouchPhase.Stationary);
        Assert.True(Player(card).isPlaying);
        Touch(card.gameObject, TouchPhase.Began);
        Assert.False(Player(card).isPlaying);
    }

    [Fact]
    public void StreamingAssetsUrlPlays()
    {
        var player = Scene.ArCamera("videos\\b.mp4").GetComponent<VideoPlayer>();
        Assert.Equal("Assets/StreamingAssets/videos/b.mp4", player.url);
        Assert.True(player.isPlaying);
    }

    [Fact]
    public void NewTouchSwitchesToContinuousFocus()
    {
        var camera = Scene.ArCamera("");
        Assert.Equal(FocusMode.FOCUS_MODE_TRIGGERAUTO, Instance.focusMode);
        Touch(camera, TouchPhase.Moved);
        Assert.Equal(FocusMode.FOCUS_MODE_TRIGGERAUTO, Instance.focusMode);
        Touch(camera, TouchPhase.Began);
        Assert.Equal(FocusMode.FOCUS_MODE_CONTINUOUSAUTO, Instance.focusMode);
    }
}
