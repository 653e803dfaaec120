/*
 * Declares an empty generic class with no members, fields or behavior.
 */
using System.Collections.Generic;

namespace Assets.Script.Utils.Puppets
{
    class Dictionary<T>
    {
    }
}
