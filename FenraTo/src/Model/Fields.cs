/*
 * Nests two enums in a static class: CClient numbers ClientCode 0 and ClientName 1, and
 * CVouchertype has only CSTATUS, 0.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    public static class Fields
    {
        public enum CClient
        {
            ClientCode,
            ClientName
        }
        public enum CVouchertype
        {
            CSTATUS
        }
    }
}
