/*
 * Wraps one byte array, ListItem, which is null until set and serialized whole with the object.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Model
{
    [Serializable]
    public class ListContainer
    {
        public byte[] ListItem { get; set; }
    }
}
