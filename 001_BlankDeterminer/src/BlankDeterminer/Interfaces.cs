/*
 * Declares Blank: any blank exposes a settable title and integer id.
 */
using System;

namespace BlankDeterminer
{
    public interface Blank
    {
        String title { get; set; }
        int id { get; set; }
    }
}
