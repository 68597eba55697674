/*
 * An enum with one member; SeqNo is 0, which is also the type's default.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    public enum BusinessPartnerFields
    {
        SeqNo
    }
}
