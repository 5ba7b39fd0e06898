/*
 * String checks used on login input: an 11-digit mobile number pattern and a length limit for an
 * author code.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Text.RegularExpressions;

public static class Extension
{

    public static bool isPhoneNumber(this string Input)
    {
        // Needs exactly eleven digits, the first 1 and the second 3 to 8: 13812345678 matches,
        // 12812345678 does not.
        return Regex.IsMatch(Input, "^[1][3-8]\\d{9}$");
    }

    public static bool isAuthorCode(this string Input)
    {
        // Only lengths 1 to 6 pass.
        if (Input.Length == 0)
        {
            return false;
        }
        if (Input.Length > 6)
        {
            return false;
        }
        return true;
    }
}
