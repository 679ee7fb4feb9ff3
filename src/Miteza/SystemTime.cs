/*
 * Sets the device clock through P/Invoke into coredll.dll by copying a DateTime's parts, field by
 * field, into a native time struct passed by reference. Reading works the same way: GetSystemTime
 * fills a local struct.
 */
using System;

namespace Miteza
{
    public class SystemTime
    {
        /// <summary>
        /// Structs are laid out sequentially by default, so these eight 16-bit fields must stay in
        /// this order to match the native struct the API reads and writes.
        /// </summary>
        private struct str_Zeit
        {
            public  short Jahr;
            public  short Monat;
            public  short TagInDerWoche;
            public  short Tag;
            public  short Stunde;
            public  short Minute;
            public  short Sekunde;
            public  short Millisekunde;
        }

        // Deklaration des API-Aufrufs
        [System.Runtime.InteropServices.DllImport("coredll.dll")]
        private static extern void GetSystemTime(ref str_Zeit SystemZeit);

        // Deklaration des API-Aufrufs
        [System.Runtime.InteropServices.DllImport("coredll.dll")]
        private static extern UInt32 SetSystemTime(ref str_Zeit SystemZeit);

        public void ZeitSetzen()
        {
            
        }

        public void LeseSystemzeit(DateTime SystemZeit)
        {
            

            str_Zeit LeseZeit = new str_Zeit();
            // API-Aufruf zur Systemzeitermittlung
            GetSystemTime(ref LeseZeit);
            
            
        }


       public void SetzeSystemzeit(DateTime NeueZeit)
       {
           str_Zeit SetzeZeit = new str_Zeit();
        
           
           // Festlegung der Systemzeit anhand der übergebenen Zeit
           SetzeZeit.Jahr = (short)NeueZeit.Year;
           SetzeZeit.Monat = (short)NeueZeit.Month;
           // The enum cast gives Sunday as 0 through Saturday as 6; for example, Wednesday becomes
           // 3.
           SetzeZeit.TagInDerWoche = (short)NeueZeit.DayOfWeek;
           SetzeZeit.Tag = (short)NeueZeit.Day;
           SetzeZeit.Stunde = (short)NeueZeit.Hour;
           SetzeZeit.Minute = (short)NeueZeit.Minute;
           SetzeZeit.Sekunde = (short)NeueZeit.Second;
           SetzeZeit.Millisekunde = (short)NeueZeit.Millisecond;
           
           // API-Aufruf zur Systemzeiteinstellung
           SetSystemTime(ref SetzeZeit);
       }

    }
}
