/*
 * A MonoBehaviour with no members of its own.
 */
using UnityEngine;

namespace StarChef
{
    public class SelectableView : MonoBehaviour
    {
    }
}
