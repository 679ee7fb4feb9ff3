using System;
using System.Windows.Forms;
using System.Threading;


namespace Miteza
{
/// <summary>
/// Systemzeit Delay
/// </summary>
    public class MyTime
    {

        /// <summary>
        /// Used by no method of this class.
        /// </summary>
        private Object thisLock = new Object();                


        /// <summary>
        /// Verzögerung
        /// </summary>
        /// <param name="delay">Zeit in ms</param>
        public void Delay(int delay)
        {
            // One tick is 100 ns, so 1 ms is 10000 ticks; for example delay 250 gives 2500000
            // ticks. The product is computed as int, so delay must stay under 214748 ms.
            long time1 = DateTime.Now.Ticks + delay * 10000;
            do
            {
                // Keeps the UI responsive during the busy wait; event handlers can run
                // re-entrantly in here.
                Application.DoEvents();
            
            } while (time1 > DateTime.Now.Ticks);
                        
        }


        /// <summary>
        /// Messgerät Status steht auf Start
        /// </summary>
        /// <param name="delay">max warte Zeit in ms</param>
        /// <returns></returns>
        public bool WaitMessStart(int delay)
        {
  
          
            // Polls at least once even when delay is 0 or negative; each pass takes about 150 ms
            // plus the read time.
            bool t = false;
            long time1 = DateTime.Now.Ticks + delay * 10000;

            do
            {
                // Resends the request on every pass, so a lost reply only costs one cycle.
                MainForm.myMessPort.SendComand(122);
                Thread.Sleep(150);
                Application.DoEvents();

                // The read must succeed before the status is checked; otherwise stale status data
                // could end the wait.
                if (MainForm.myMessPort.ReadDaten(1, 1) &&
                                MainForm.myDaten.CheckSysStatus(1))
                {
                    t = true;
                    break;
                }

            } while (time1 > DateTime.Now.Ticks);

          
            return t;
        }


        /// <summary>
        /// Messgerät Status steht auf Stop
        /// </summary>
        /// <param name="delay">max warte Zeit in ms</param>
        /// <returns></returns>
        public bool WaitMessStop(int delay)
        {


            // The loop ends when a read succeeds and status bit 1 is cleared; a failed read keeps
            // it waiting.
            bool t = false;
            long time1 = DateTime.Now.Ticks + delay * 10000;

            do
            {
                MainForm.myMessPort.SendComand(123);
                Thread.Sleep(150);
                Application.DoEvents();

                // The negation matters: unlike WaitMessStart, this waits for status 1 to go away.
                if (MainForm.myMessPort.ReadDaten(1, 1) &&
                               !MainForm.myDaten.CheckSysStatus(1))
                {
                    t = true;
                    break;
                }

            } while (time1 > DateTime.Now.Ticks);

           
            return t;
        }



        /// <summary>
        /// Messgerät Status steht auf Unterbrechung
        /// </summary>
        /// <param name="delay">max warte Zeit in ms</param>
        /// <returns></returns>
        public bool WaitMessUnterbrechung(int delay)
        {

          

            // The loop ends when a read succeeds and CheckSysStatus(8) is set, or the time runs
            // out.
            bool t = false;
            long time1 = DateTime.Now.Ticks + delay * 10000;

            do
            {
                MainForm.myMessPort.SendComand(124);
                Thread.Sleep(150);
                Application.DoEvents();

                if (MainForm.myMessPort.ReadDaten(1, 1) &&
                                MainForm.myDaten.CheckSysStatus(8))
                {
                    t = true;
                    break;
                }

            } while (time1 > DateTime.Now.Ticks);

           
            return t;
        }




        /// <summary>
        /// Warte die AK Steuerdaten übernommen worden sind   
        /// Ack auf den Check Block Nachricht und beenden der Blockprüfung
        /// </summary>
        /// <param name="timeout">max Zeit in ms</param>
        /// <returns></returns>
        public bool WaitSteuerDat(int timeout)
        {

       
            bool t = false;

            
            // Clears the acknowledgement flag first, so an earlier acknowledgement cannot satisfy
            // this wait.
            MainForm.myMessPort.ClrNachrOK(1);

            long time1 = DateTime.Now.Ticks + timeout * 10000;

            do
            {
                // The read result is ignored here; only the acknowledgement flag checked below
                // ends the loop.
                MainForm.myMessPort.ReadDaten(1, 0);
                Thread.Sleep(150);
                Application.DoEvents();

                if (MainForm.myMessPort.CheckNachrOk(1))
                {
                    t = true;
                    break;
                }

            } while (time1 > DateTime.Now.Ticks);

           
           
            // Returns false when no acknowledgement arrived within the timeout.
            return t;
        }


    }
}
