/*
 * Empty Start and Update methods; Run only logs a fixed message.
 */
using UnityEngine;


public class TestClass
{
    
    private void Start()
    {
        
    }
    private void Update()
    {
        
    }
    
    /// <summary>
    /// The buffer is never read, so even null input just logs.
    /// </summary>
    public void Run(byte[] buffer)
    {
        Debug.Log("UUUUUUU");
    }
    
}
