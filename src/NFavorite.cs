/*
 * Serializable class with no fields, so its instances carry no data.
 */
using System;

namespace RALNORA
{
    [Serializable]
    public class NFavorite
    {
    }
}
