/*
 * Static calendar helpers: Easter by integer arithmetic, two Sunday-finding loops from fixed
 * dates, and a weekday-to-name lookup. Each method is stateless, and dates come from the DateTime
 * constructor, so years outside 1–9999 throw.
 */
using System;
using System.Windows.Forms; 

namespace Prebib
{
    class Datumi
    {
        public static DateTime DatumUskrsa(int intGodina)
        {

            int intMjesec = 0;

            // Century
            int intCentury = intGodina / 100;

            // Solar Correction
            int intSolarCorrection = (3 * intCentury + 3) / 4;

            // Lunar Correction
            int intLunarCorrection = (8 * intCentury + 13) / 25;

            // Calender Correction
            int intCalenderCorrection = (15 + intSolarCorrection - intLunarCorrection) % 30;

            int intDayInWeek = (4 + intSolarCorrection) % 7;

            // Golden Number - 1: the year's place in the 19-year lunar cycle, from 0 to 18.
            int intGoldenNumber = intGodina % 19;
            int intDivindingYearBy4 = intGodina % 4;
            int intDivindingYearBy7 = intGodina % 7;

            int intCalenderCorrection2 = (19 * intGoldenNumber + intCalenderCorrection) % 30;

            int intDayInWeek2 = ((2 * intDivindingYearBy4 + 4 * intDivindingYearBy7 + 6 * intCalenderCorrection2 + intDayInWeek) % 7);

            // Counted in days from March 1, giving 22 to 57. For 2024: century 20, solar 15, lunar
            // 6, correction 24, weekday 5, golden 10, year mod 4 is 0 and mod 7 is 1, correction2
            // 4, weekday2 5, so 22+4+5 = 31, which is March 31.
            int intDom = 22 + intCalenderCorrection2 + intDayInWeek2;
            // The two Gauss exceptions move April 26 back to April 19, and April 25 back to April
            // 18 when weekday2 is 6 and the golden number is above 10.
            if (intDom == 57 || (intDom == 56 && intDayInWeek2 == 6 && intGoldenNumber > 10))
            {
                intDom = intDom - 7;
            }

            // Values above 31 spill into April, so the result lies between March 22 and April 25.
            if (intDom > 31)
            {
                intMjesec = 4;
                intDom = intDom - 31;
            }
            else
            {
                intMjesec = 3;
            }

            DateTime uskrs = new DateTime(intGodina, intMjesec, intDom);

            return uskrs;
        }

        public static DateTime DatumAdvent(int intGodina)
        {
            // The first Sunday on or after November 27, so between November 27 and December 3; in
            // 2024 November 27 is a Wednesday, giving December 1.
            DateTime advent = new DateTime(intGodina, 11, 27);

            while (advent.DayOfWeek != DayOfWeek.Sunday)
            {
                advent = advent.AddDays(1);
            }


            return advent;
        }

        public static DateTime DatumKrstenja(int intGodina)
        {
            DateTime krstenje = new DateTime(intGodina, 1, 6);

            // The day is added before the test, so the result is the first Sunday strictly after
            // January 6; if January 6 is itself a Sunday, the following one is returned.
            do
            {
                krstenje = krstenje.AddDays(1);

            } while (krstenje.DayOfWeek != DayOfWeek.Sunday);

            return krstenje;
        }

        public static string DanTjedna(DayOfWeek dowDan) 
        {
            string strDan ="";

            switch (dowDan)
            {   
                case DayOfWeek.Monday:
                    strDan = "ponedjeljak";
                    break;

                case DayOfWeek.Tuesday:
                    strDan = "utorak";
                    break;

                case DayOfWeek.Wednesday:
                    strDan = "srijeda";
                    break;

                case DayOfWeek.Thursday:
                    strDan = "četvrtak";
                    break;

                case DayOfWeek.Friday:
                    strDan = "petak";
                    break;

                case DayOfWeek.Saturday:
                    strDan = "subota";
                    break;

                case DayOfWeek.Sunday:
                    strDan = "nedjelja";
                    break;

                // Reached only by an integer cast to DayOfWeek outside 0–6; the empty string is
                // then returned.
                default:
                    MessageBox.Show("Funkcija DanTjedna: Pogrešan ulaz u funkciju", "Greška");
                    break;

            }

        return strDan;
        }

    }
}
