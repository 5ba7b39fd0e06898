/*
 * Singleton helper with one method that takes GIF bytes; its body is empty.
 */
using TorvaTor.Manager;
using UnityEngine;

namespace TorvaTor.Helper
{
    public class TextureHelper:Singleton<TextureHelper>
    {
        public void ConvertGif2Jpg(byte[] gifBytes)
        {
        }
    }
}
