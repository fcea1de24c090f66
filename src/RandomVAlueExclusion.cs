/*
 * Draws a random integer when Space is released, redrawing until the value is neither in
 * exclusionList nor the previous result, then remembers it for the next press.
 */
using UnityEngine;
using System.Collections.Generic;
using PRIDALIN;

public class RandomVAlueExclusion : MonoBehaviour
{
    public int RandValue;
    public List<int> exclusionList = new List<int>();
    public int FinalRendonValueGenerated;
    public int lastGeneratedValue= 0;

    void Start()
    {

    }

    void Update()
    {
        if (InputX.GetKeyUp(KeyCode.Space))
        {
            FinalRendonValueGenerated = GetRandomWithExclusion();
            lastGeneratedValue = FinalRendonValueGenerated;
            Debug.Log("Generated Value With Exclusion: " + FinalRendonValueGenerated);
        }
    }

    int GetRandomWithExclusion()
    {
        // Integer Random.Range excludes the upper bound, so draws lie in 0 to 14.
        RandValue = Random.Range(0, 15);
        while (checkAllValue())
        {
            RandValue = Random.Range(0, 15);
        }
        return RandValue;
    }

    bool checkAllValue()
    {
        bool Condition = false;
        // Duplicates in the list only repeat the log line; the result stays true.
        for (int i = 0; i < exclusionList.Count; i++)
        {
            if (RandValue == exclusionList[i])
            {
                Condition = true;
                Debug.Log("Value Availabele: " + exclusionList[i]);
            }
        }

        // Because lastGeneratedValue starts at 0, the very first draw also rejects 0.
        if (RandValue == lastGeneratedValue)
        {
            Condition = true;
            Debug.Log("Generated last time" + lastGeneratedValue);
        }

        if (Condition)
        {
            return true;
        }
        return false;
    }
}
