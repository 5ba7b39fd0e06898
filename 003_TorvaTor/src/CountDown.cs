/*
 * Shows a two-digit count with one Image per digit, choosing each digit's sprite from SpriteFrames
 * by the digit's value. Update changes the shown number once every 1/fps seconds. It counts up
 * after Play or Rewind and down after PlayReverse, and it stops at either end unless Loop wraps.
 * OnCountdownFinished is raised when zero is shown.
 */
using UnityEngine;
using UnityEngine.UI;

public class CountDown : MonoBehaviour
{
    public delegate void DelOnCountdownfinished();
    private event DelOnCountdownfinished onCountdownFinished;
    /// <summary>
    /// Exposed as a property, so assigning a handler replaces any earlier one instead of adding to
    /// it.
    /// </summary>
    public DelOnCountdownfinished OnCountdownFinished
    {
        get { return onCountdownFinished; }
        set { onCountdownFinished = value; }
    }

    public int startNum;
    public Sprite[] SpriteFrames;
    public bool isPlaying = false;
    public bool foward = false;
    public bool Loop = false;

    public Image decadeImage;
    public Image unitImage;

    public bool IsPlaying
    {
        get
        {
            return isPlaying;
        }
        set
        {
            isPlaying = value;
        }
    }

    public int FrameCount
    {
        get
        {
            return SpriteFrames.Length;
        }
    }

    /// <summary>
    /// Holds the number to show at the next tick, not the one on screen; PlayReverse leaves it one
    /// below what it displays.
    /// </summary>
    private int _mCurFrame;
    private int mCurFrame
    {
        get
        {
            return _mCurFrame;
        }
        set
        {
            _mCurFrame = value;
        }
    }


    // The speed to play
    public float fps = 1;

    // How long it has been since we last changed a frame
    private float mDelta = 0f;

    // In Awake, so a PlayReverse that runs before the first frame is not reset to startNum.
    void Awake()
    {
        mCurFrame = startNum;
    }

    void Update()
    {
        // If the animation is not playing, do nothing
        if (!IsPlaying || FrameCount == 0)
        {
            return;
        }

        mDelta += Time.deltaTime;
        // With fps 1, a tick needs more than one second since the last one; an fps of 0 makes the
        // threshold infinite, so nothing ticks.
        if (mDelta > 1 / fps)
        {
            UnitySingleton<MusicMgr>.Instance.Play(AudioType.Countdown);
            SetSprite(mCurFrame);
            mDelta = 0f;

            // Counting up stops once the number reaches FrameCount, so it goes no higher than
            // SpriteFrames.Length - 1.
            if (foward)
            {
                mCurFrame++;
                if (mCurFrame >= FrameCount)
                {
                    if (Loop)
                    {
                        mCurFrame = 0;
                    }
                    else
                    {
                        IsPlaying = false;

                        return;
                    }
                }
            }
            else
            {
                mCurFrame--;

                if (mCurFrame < 0)
                {
                    if (Loop)
                    {
                        mCurFrame = FrameCount - 1;
                    }
                    else
                    {
                        IsPlaying = false;

                        return;
                    }
                }
            }
        }
    }

    // Play animation 
    public void Play()
    {
        IsPlaying = true;
        foward = true;
    }

    /// <summary>
    /// Animation play reverse
    /// </summary>
    public void PlayReverse()
    {
        IsPlaying = true;
        foward = false;

        // Reset reactivates the tens image, which SetSprite hides below 10. Starting from 15, the
        // count shows 15 at once and then 14, 13 and so on, one per tick. The tick that shows 0
        // fires OnCountdownFinished and drops the index to -1, which ends play.
        Reset();

        mCurFrame = startNum;
        SetSprite(mCurFrame);

        mCurFrame--;

        mDelta = 0f;
    }

    /// <summary>
    /// Animation play reverse from start number
    /// </summary>
    public void PlayReverse(int start)
    {
        startNum = start;
        IsPlaying = true;
        foward = false;

        Reset();

        mCurFrame = startNum;
        SetSprite(mCurFrame);

        mCurFrame--;

        mDelta = 0f;
    }

    // Pause animation 
    public void Pause()
    {
        IsPlaying = false;
    }

    // Resume animation 
    public void Resume()
    {
        if (!IsPlaying)
        {
            IsPlaying = true;
        }
    }

    // Stop animation; after a reverse play has ended (index -1) frame 0 stays shown.
    public void Stop()
    {
        if (mCurFrame >= 0)
            SetSprite(mCurFrame);
        IsPlaying = false;
    }

    // Rewind animation 
    public void Rewind()
    {
        mCurFrame = startNum;
        SetSprite(mCurFrame);
        Play();
    }


    // Set sprite from sprite array by index
    private void SetSprite(int index)
    {
        // An index of 15 uses SpriteFrames[1] for the tens digit and SpriteFrames[5] for the
        // units, so the array needs all ten digit sprites to show counts up to 99.
        int decadeNum = index / 10;

        decadeImage.sprite = SpriteFrames[decadeNum];

        int unitNum = index % 10;
        if (decadeNum == 0)
        {
            decadeImage.transform.gameObject.SetActive(false);

            if (unitNum == 0 && OnCountdownFinished != null)
            {
                OnCountdownFinished();
            }

        }

        unitImage.sprite = SpriteFrames[unitNum];
    }


    private void Reset()
    {
        decadeImage.transform.gameObject.SetActive(true);
        unitImage.transform.gameObject.SetActive(true);
    }

}
