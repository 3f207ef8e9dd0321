/*
 * Tracking states as separate bit flags with values 1, 2, 4 and 8.
 */
using System;

namespace DRASAREN.Model
{
    [Flags]
    public enum ObjectState
    {
        Unchanged = 1,
        Added     = 2,
        Modified  = 4,
        Deleted   = 8,
    }
}
