using System;
using System.Collections.Generic;
using System.Data;

namespace Model.MainReport
{
    [Serializable]
    public class CpOpenPosition
    {
    }
}
