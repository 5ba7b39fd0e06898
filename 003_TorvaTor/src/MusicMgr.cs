/*
 * Plays configured audio clips through two AudioSources: audioEffect for one-shot effects and
 * audioBg for looping background music. Nothing is loaded until GameController raises
 * EventConfigInited. At that point InitAudio loads a clip for every entry in
 * GameDefine.dictAudioConfig from Resources, restores the on/off switches from PlayerPrefs, and
 * starts MainBg. Play and PlayDelay choose the source from the config's audioType and do nothing
 * while that channel is switched off.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

public class MusicMgr : UnitySingleton<MusicMgr>
{
    public AudioSource audioBg;
    public AudioSource audioEffect;

    #region 私有属性
    private bool _isBgOn = true;
    private bool _isEffectOn = true;

    /// <summary>
    /// Empty until InitAudio runs. Before then, any Play that reaches the clip lookup throws
    /// KeyNotFoundException.
    /// </summary>
    private Dictionary<AudioType, AudioClip> dictAudio = new Dictionary<AudioType, AudioClip>();
    #endregion

    #region 对外属性

    bool isBgOn
    {
        get { return _isBgOn; }
        set
        {
            _isBgOn = value;
            // Switching the background on always starts MainBg from the beginning, whatever clip
            // was set before.
            if (value)
            {
                Play(AudioType.MainBg);
            }
            else
            {
                Stop(audioBg);
            }
        }
    }

    bool isEffectOn
    {
        get { return _isEffectOn; }
        set
        {
            _isEffectOn = value;
            if (value)
            {
                // Switching effects on replays whatever clip audioEffect last held; it does not
                // pick a new one.
                Play(audioEffect);
            }
            else
            {
                Stop(audioEffect);
            }
        }
    }
    #endregion

    void Start()
    {
        Init();
    }

    void Update()
    {

    }

    /// <summary>
    /// 播放音效
    /// </summary>
    /// <param name="at"></param>
    public void Play(AudioType at)
    {
        // The enum value becomes the config key as a string, so an AudioType whose value is 12 is
        // looked up as "12".
        int Id = (int)at;
        AudioConfig config = GameDefine.dictAudioConfig[Id.ToString()];
        // audioType 1 plays once on the effect source. Any other value plays on the background
        // source with looping on.
        if (config.audioType == 1)//音效
        {
            if (isEffectOn)
                Play(audioEffect, at);
        }
        else
        {
            if (isBgOn)
                Play(audioBg, at, true);
        }
    }

    /// <summary>
    /// 延迟播放音效
    /// </summary>
    /// <param name="at"></param>
    /// <param name="delayTimeInSeconds"></param>
    public void PlayDelay(AudioType at, float delayTimeInSeconds)
    {
        int Id = (int)at;
        AudioConfig config = GameDefine.dictAudioConfig[Id.ToString()];
        if (config.audioType == 1)//音效
        {
            if (isEffectOn)
                PlayDelay(audioEffect, at, delayTimeInSeconds);
        }
        else
        {
            if (isBgOn)
                PlayDelay(audioBg, at, delayTimeInSeconds, true);
        }
    }

    public void Stop(AudioSource source)
    {
        // Stop is only called if the source is playing, so stopping an idle source does nothing.
        if (source.isPlaying)
        {
            source.Stop();
        }
    }

    public void Play(AudioSource source)
    {
        source.Play();
    }

    public void StopBg()
    {
        if (audioBg.isPlaying)
        {
            audioBg.Stop();
        }
    }

    public void PauseBg()
    {
        if (audioBg.isPlaying)
        {
            // Pause keeps the playback position, so a later Play resumes from there, while StopBg
            // rewinds.
            audioBg.Pause();
        }
    }

    public void TurnBg(bool _isBgOn)
    {
        isBgOn = _isBgOn;
    }

    public void TurnEffect(bool _isEffectOn)
    {
        isEffectOn = _isEffectOn;
    }

    void Init()
    {
        // The event is a C# event, so InitAudio only runs for raises that happen after this
        // subscription in Start.
        UnitySingleton<GameController>.Instance.EventConfigInited += InitAudio;
    }

    void InitAudio()
    {
        foreach (string str in GameDefine.dictAudioConfig.Keys)
        {
            // Each key is parsed as an int. A non-numeric key throws FormatException, and two keys
            // that parse to the same number make dictAudio.Add throw.
            int Id = int.Parse(str);
            AudioConfig config = GameDefine.dictAudioConfig[str];

            string audioPath = config.audioName;
            AudioClip clip = Load(audioPath);
            dictAudio.Add((AudioType)Id, clip);
        }
        InitAudioState();
        // Play checks isBgOn, so this call does nothing when the saved state turned the background
        // off.
        Play(AudioType.MainBg);
    }

    AudioClip Load(string name)
    {
        // The path is relative to a Resources folder, for example audioUrl "Audio" and name
        // "click" give "Audio/click". Resources.Load returns null when no clip is found there.
        string path = string.Format("{0}/{1}", GameDefine.Url.audioUrl, name);

        return Resources.Load<AudioClip>(path);
    }

    void Play(AudioSource source, AudioType at, bool loop = false)
    {
        source.clip = dictAudio[at];
        source.Play();
        // loop is set after Play starts. The AudioSource reads it during playback, so it still
        // applies to this clip.
        source.loop = loop;
    }

    void PlayDelay(AudioSource source, AudioType at, float delayTimeInSeconds, bool loop = false)
    {
        source.clip = dictAudio[at];
        source.PlayDelayed(delayTimeInSeconds);
        source.loop = loop;
    }

    void InitAudioState()
    {
        // A missing or empty key means on. A stored "0" means off, any other integer means on, and
        // a non-integer value throws FormatException in Int32.Parse.
        if (PlayerPrefs.GetString("bgAudioState") == null || PlayerPrefs.GetString("bgAudioState") == string.Empty)
            TurnBg(true);
        else
        {
            String msg = PlayerPrefs.GetString("bgAudioState");
            if (Int32.Parse(msg) == 0)
                UnitySingleton<MusicMgr>.Instance.TurnBg(false);
            else
                UnitySingleton<MusicMgr>.Instance.TurnBg(true);
        }

        if (PlayerPrefs.GetString("effectAudioState") == null || PlayerPrefs.GetString("effectAudioState") == string.Empty)
            UnitySingleton<MusicMgr>.Instance.TurnEffect(true);
        else
        {
            String msg = PlayerPrefs.GetString("effectAudioState");
            if (Int32.Parse(msg) == 0)
                UnitySingleton<MusicMgr>.Instance.TurnEffect(false);
            else
                UnitySingleton<MusicMgr>.Instance.TurnEffect(true);
        }
    }
}
