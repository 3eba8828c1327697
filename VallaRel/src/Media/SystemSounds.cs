/*
 * Exposes the five framework system sounds to COM dispatch as instance properties. Each getter
 * reads the matching System.Media.SystemSounds value and converts it to the VallaRel SystemSound
 * type on each read.
 */
using System.Runtime.InteropServices;

namespace VallaRel.Media
{
    public class SystemSounds
    {
        [DispId(0)]
        public SystemSound Asterisk { get { return (SystemSound)System.Media.SystemSounds.Asterisk; } }

        [DispId(1)]
        public SystemSound Beep { get { return (SystemSound)System.Media.SystemSounds.Beep; } }

        [DispId(2)]
        public SystemSound Exclamation { get { return (SystemSound)System.Media.SystemSounds.Exclamation; } }

        [DispId(3)]
        public SystemSound Hand { get { return (SystemSound)System.Media.SystemSounds.Hand; } }

        [DispId(4)]
        public SystemSound Question { get { return (SystemSound)System.Media.SystemSounds.Question; } }
    }
}
