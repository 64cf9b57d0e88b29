/*
 * Turns a sort-direction string into the Direction enum, where only "desc" maps to DESC.
 */
using System;

namespace LanleRel.Comm
{
    public class OrderDirection
    {
        public enum Direction { DESC, ASC } 
        public static Direction ToDirection(string dir)        
        {
            // Case and surrounding spaces are ignored, so " DESC " gives DESC, while any other
            // text, including an empty string, falls back to ASC; a null dir throws.
            return dir.ToLower().Trim() == "desc" ? Direction.DESC : Direction.ASC;
        }
    }
}
