/*
 * Runs an endless monitoring loop that, about every 5.5 seconds, decides whether the scale is
 * still reachable and keeps isActive, isAvailable and isActiveIPport up to date. A scale with a
 * non-empty addressIP is judged by its TCP client and by the time since lastOnlineCheck. Any other
 * scale is judged by that elapsed time alone, and isPortOpen is set when it passes. While the
 * scale is active during hour 2 of the local clock, it also writes the Persian-calendar date and
 * time to the scale once, guarded by flagWriteDateForScale.
 */
using System;

namespace SolriVel
{
    public partial class SolriVel
    {
        /// <summary>
        /// Never returns, so callers must run it on its own thread; once isActive becomes false,
        /// this loop only sleeps until other code sets it again.
        /// </summary>
        public void checkScaleAvailibility()
        {
            int availiableTime = 0;

            while (true)
            {
                if (isActive)
                {
                    try
                    {
                        System.DateTime timeNow = DateTime.Now;
                        // Seconds since the last online check, using time of day only: 10:00:00 to
                        // 10:01:30 gives 90, which is over the limit. 23:59:50 to 00:00:20 gives
                        // 20 - 86390, a negative value, so it counts as fresh.
                        availiableTime = timeNow.Hour * 3600 + timeNow.Minute * 60 + timeNow.Second - (lastOnlineCheck.Hour * 3600 + lastOnlineCheck.Minute * 60 + lastOnlineCheck.Second);

                        if (addressIP.Length > 0)
                            isAvailable = isActiveIPport;
                        else
                            isAvailable = isPortOpen;

                        // TCP mode: a missing socket or a dropped connection marks the scale
                        // offline at once, whatever the elapsed time.
                        if (addressIP.Length > 0)
                        {
                            if (tcpClient.Client != null)
                            {
                                if (!tcpClient.Connected)
                                {
                                    isActiveIPport = false;
                                    isAvailable = false;
                                    isActive = false;
                                }
                                else
                                {
                                    // More than 80 seconds without an online check counts as a
                                    // timeout, even while the socket still reports connected.
                                    if (availiableTime > 80)
                                    {
                                        isAvailable = false;
                                        isActive = false;
                                    }
                                    else
                                    {
                                        isActive = true;
                                        isActiveIPport = true;
                                        isAvailable = true;
                                    }
                                }
                            }
                            else
                            {
                                isActiveIPport = false;
                                isAvailable = false;
                                isActive = false;
                            }
                        }
                        else
                        {
                            // Non-TCP mode has no socket to inspect, so the elapsed time is the
                            // only test.
                            if (availiableTime > 80)
                            {
                                isAvailable = false;
                                isActive = false;
                            }
                            else
                            {
                                isActive = true;
                                isPortOpen = true;
                                isAvailable = true;
                            }
                        }
                        if (isActive)
                        {
                            //write time and update date in scale
                            if(System.DateTime.Now.Hour == 2){
                                if (!flagWriteDateForScale)
                                {
                                    System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();
                                    DateTime timeNow2 = System.DateTime.Now;
                                    string shTarikh = "";
                                    shTarikh = pc.GetYear(timeNow2).ToString("#0000") + "/" + pc.GetMonth(timeNow2).ToString("#00") + "/" + pc.GetDayOfMonth(timeNow2).ToString("#00") + " " + timeNow2.Hour.ToString("#00") + ":" + timeNow2.Minute.ToString("#00");

                                    // Year, month, day and time all come from the same captured
                                    // instant, timeNow2, so the fields agree even if the clock
                                    // ticks over meanwhile.
                                    UInt16 year = Convert.ToUInt16(pc.GetYear(timeNow2).ToString("#0000"));
                                    Byte month = Convert.ToByte(pc.GetMonth(timeNow2).ToString("#00"));
                                    Byte day = Convert.ToByte(pc.GetDayOfMonth(timeNow2).ToString("#00"));
                                    Byte hour = Convert.ToByte(pc.GetHour(timeNow2).ToString("#00"));
                                    Byte minute = Convert.ToByte(pc.GetMinute(timeNow2).ToString("#00"));
                                    Byte second = Convert.ToByte(pc.GetSecond(timeNow2).ToString("#00"));
                                    // The two protocols take their fields in different orders,
                                    // year-first for the new one and minute-first for the old one.
                                    if(isNewProtocol)
                                        flagWriteDateForScale = _SetDateClock(year, month, day, 1, hour, minute, second);
                                    else
                                        flagWriteDateForScale = WriteClockDate(minute, hour, day, month, year);
                                }
                            }
                                
                        }
                       

                    }
                    catch (Exception ex1)
                    {
                        // Any failure in the check or the date write takes the scale offline,
                        // which also stops further checks.
                        isActiveIPport = false;
                        isAvailable = false;
                        isActive = false;
                    }
                }               

                try
                {
                    // Sets the polling period, and it runs whether or not the scale is active.
                    System.Threading.Thread.Sleep(5500);
                }
                
                catch(Exception ex2)
                {
                }
              
            }

        }
    }
}
