/*
 * Checks the SissTypeConverter2017 extension methods that map the model's enums, dates and
 * booleans to SISS code strings and back. One test covers the mappings in both directions and
 * where they are case-sensitive. One covers inputs that give null or false, and one covers the
 * inputs that throw.
 */
using System;
using PrescriptionHelper.Models;
using Xunit;

namespace PrescriptionHelper.Tests
{
    public class SissTypeConverter2017Tests
    {
        [Fact]
        public void CodesConvertEachWay()
        {
            // Unknown sex has no SISS code and gives null.
            Assert.Equal(new[] { "M", "F", null }, new[] { Sex.Male.GetSissSex(), Sex.Female.GetSissSex(), Sex.Unknown.GetSissSex() });
            // Parsing is case-sensitive: lower-case "m" does not match and falls back to Unknown,
            // not null.
            Assert.Equal(new[] { Sex.Male, Sex.Female, Sex.Unknown }, new[] { "M".FromSissSex(), "F".FromSissSex(), "m".FromSissSex() });
            // Only the date part is written, as yyyyMMdd, so a time just before midnight does not
            // roll over to the next day.
            Assert.Equal("20170305", ((DateTime?)new DateTime(2017, 3, 5, 23, 59, 0)).GetSissDate());
            // Parsing gives midnight of that day, so the result equals a DateTime with no time
            // part.
            Assert.Equal(new DateTime(2017, 3, 5), "20170305".FromSissDate());
            // Two boolean encodings are written: a single letter and a two-letter extended form.
            Assert.Equal(("S", "N", "SI", "NO"), (true.GetSissBool(), false.GetSissBool(), true.GetSissExtendedBool(), false.GetSissExtendedBool()));
            // Reading is looser than writing. Surrounding spaces and lower case are accepted, both
            // the short and the extended yes count as true, and any unrecognised text is false
            // rather than an error.
            Assert.Equal(new[] { true, true, false, false }, new[] { " si ".FromSissBool(), "s".FromSissBool(), "NO".FromSissBool(), "X".FromSissBool() });

            // Visit, Therapy and Request map to 01, 02 and 03 in that order. The next assertion
            // reads 03 back.
            Assert.Equal(new[] { "01", "02", "03" }, new[] { ((PrescriptionType?)PrescriptionType.Visit).GetSissPrescriptionType(), ((PrescriptionType?)PrescriptionType.Therapy).GetSissPrescriptionType(), ((PrescriptionType?)PrescriptionType.Request).GetSissPrescriptionType() });
            Assert.Equal(PrescriptionType.Request, "03".FromSissPrescriptionType());
            // Round-trips every value of the enum, so a member without a SISS code fails this loop
            // whether the writer returns null or throws.
            foreach (PrescriptionPatientType type in Enum.GetValues(typeof(PrescriptionPatientType)))
            {
                Assert.Equal(type, ((PrescriptionPatientType?)type).GetSissPrescriptionPatientType().FromSissPrescriptionPatientType());
            }
            // The same round trip is run for every priority class.
            foreach (PriorityClass priority in Enum.GetValues(typeof(PriorityClass)))
            {
                Assert.Equal(priority, ((PriorityClass?)priority).GetSissPriorityClass().FromSissPriorityClass());
            }
            Assert.Equal(new[] { "A", "D" }, new[] { ((VisitType?)VisitType.Ambulatoriale).GetSissVisitType(), ((VisitType?)VisitType.Domiciliare).GetSissVisitType() });
            Assert.Equal(VisitType.Domiciliare, "D".FromSissVisitType());

            // Writing gives a two-digit code, and Stupefacenti has none, so it gives null.
            Assert.Equal(new[] { "09", "05", null }, new[] { ((PrescriptionModuleType?)PrescriptionModuleType.RUR09).GetSissModuleType(), ((PrescriptionModuleType?)PrescriptionModuleType.Personale).GetSissModuleType(), ((PrescriptionModuleType?)PrescriptionModuleType.Stupefacenti).GetSissModuleType() });
            // Reading expects the upper-case enum names, not the two-digit codes, so "09" gives
            // null. GetSissModuleType and FromSissModuleType are therefore not inverses of each
            // other.
            Assert.Equal(new PrescriptionModuleType?[] { PrescriptionModuleType.RUR09, PrescriptionModuleType.Personale, PrescriptionModuleType.Stupefacenti, null },
                new[] { "RUR09".FromSissModuleType(), "PERSONALE".FromSissModuleType(), "STUPEFACENTI".FromSissModuleType(), "09".FromSissModuleType() });

            // Status codes 01 to 05 map to the five statuses in order. 06 is outside that range
            // and gives null instead of throwing.
            Assert.Equal(new PrescriptionStatus?[] { PrescriptionStatus.Emessa, PrescriptionStatus.Inviata, PrescriptionStatus.InErrore, PrescriptionStatus.Ricevuta, PrescriptionStatus.Utilizzata, null },
                new[] { "01".FromSissPrescriptionStatus(), "02".FromSissPrescriptionStatus(), "03".FromSissPrescriptionStatus(), "04".FromSissPrescriptionStatus(), "05".FromSissPrescriptionStatus(), "06".FromSissPrescriptionStatus() });
        }

        [Fact]
        public void MissingOrUnreadableValuesGiveNull()
        {
            Assert.Null(((DateTime?)null).GetSissDate());
            // default(DateTime) is treated as missing, the same as null.
            Assert.Null(((DateTime?)default(DateTime)).GetSissDate());
            // The static call form with a null argument gives the same result as the extension
            // form.
            Assert.Null(SissTypeConverter2017.GetSissDate(null));
            // Dashes make the text unreadable, because only the compact form parses.
            Assert.Null("2017-03-05".FromSissDate());
            Assert.Null("".FromSissDate());
            // A null string reads as false rather than throwing.
            Assert.False(((string)null).FromSissBool());
            Assert.Null(((PrescriptionType?)null).GetSissPrescriptionType());
            Assert.Null(((PrescriptionPatientType?)null).GetSissPrescriptionPatientType());
            Assert.Null(((PrescriptionModuleType?)null).GetSissModuleType());
            Assert.Null(((VisitType?)null).GetSissVisitType());
            Assert.Null(((PriorityClass?)null).GetSissPriorityClass());
            Assert.Null("".FromSissPrescriptionType());
            Assert.Null("XX".FromSissPrescriptionPatientType());
            // Lower case is not matched, so "a" gives null rather than Ambulatoriale.
            Assert.Null("a".FromSissVisitType());
            Assert.Null("u".FromSissPriorityClass());
            Assert.Null(((string)null).FromSissPrescriptionStatus());
        }

        [Fact]
        public void UnknownPrescriptionTypeThrows()
        {
            // Unlike the other readers, the prescription type reader throws for a well-formed but
            // unknown code. Empty text gives null, as the previous test shows.
            Assert.Throws<ArgumentOutOfRangeException>(() => "04".FromSissPrescriptionType());
            // Casting 9 gives a value outside the declared members, and writing that value throws
            // as well.
            Assert.Throws<ArgumentOutOfRangeException>(() => ((PrescriptionType?)(PrescriptionType)9).GetSissPrescriptionType());
        }
    }
}
