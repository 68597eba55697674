using System;
using System.Collections.Generic;
using System.Data;

namespace Model.MainReport
{
    [Serializable]
    public partial class CpOpenPosition
    {
    }
}
