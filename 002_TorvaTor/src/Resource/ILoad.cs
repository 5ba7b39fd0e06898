/*
 * Declares a contract whose implementers expose a UnityEngine.WWW object through a read-only
 * target.
 */
using TorvaTor.Control;
using UnityEngine;
namespace TorvaTor.Resource
{
    public interface ILoad
    {
        WWW target { get; }
    }
}
