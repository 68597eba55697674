/*
 * Declares no members; binary serialization records only its type.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class AccountsSC
    {
    }
}
