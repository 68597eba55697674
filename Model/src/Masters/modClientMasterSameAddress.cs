/*
 * Empty model that only supplies a modBase-derived type. It declares no members of its own.
 */
using Model.Settings;
using System.ComponentModel.DataAnnotations;

namespace Model.Masters
{
    public  class modClientMasterSameAddress:modBase<modClientMasterSameAddress>
    {
    }
}
