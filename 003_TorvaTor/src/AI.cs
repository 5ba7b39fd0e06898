using UnityEngine;
using DG.Tweening;

public class AI : Singleton<AI>
{
    // Use this for initialization
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
    }

    // Get next miss round: curRound plus baseValue - 1, baseValue or baseValue + 1
    public int CalcNextMissRound(int baseValue,int curRound,int lastFiveWinRate)
    {
        int roundOffset;

        // percent to ratio
        float rValue = lastFiveWinRate * 0.01f;

        // Each outer band gets half of the remaining probability; at a 60% win rate p is 0.2,
        // giving bands of 0.2, 0.6 and 0.2.
        float p = (1 - rValue) * 0.5f;

        // set range of miss round
        float r1 = p;
        float r2 = rValue;
        float r3 = p;

        // get random value(0~1)
        float randomValue = Random.value;

        if (randomValue < r1)
        {
            roundOffset = baseValue - 1;
        }
        else if (randomValue >= r1 && randomValue < r1 + r2)
        {
            roundOffset = baseValue;
        }
        else
        {
            roundOffset = baseValue + 1;
        }

        // The result is an absolute round number, so a baseValue of 0 can yield the current round
        // or the one before it.
        return curRound + roundOffset;
    }

}
