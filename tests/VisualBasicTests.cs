/*
 * Checks Visual Basic runtime wrappers against the results Visual Basic itself gives: string and
 * date functions, the late-bound For loop over wrapped objects, and CSV parsing with
 * TextFieldParser. Each test builds its own helpers after the constructor has given it a fresh app
 * data folder and a passed trial check.
 */
using System;
using System.IO;
using Microsoft.VisualBasic;
using VallaRel;
using VallaRel.License;
using VallaRel.VisualBasic;
using VallaRel.VisualBasic.FileIO;
using Xunit;

namespace Tests
{
    public class VisualBasicTests
    {
        public VisualBasicTests()
        {
            TestSetup.FreshAppData();
            Assert.True(new ClrHost().ValidateLicense(ClrLicenseType.TryVersion, "DemoHost", "Demo Host"));
        }

        [Fact]
        public void StringAndDateFunctionsGiveTheVisualBasicResults()
        {
            var strings = new StringsHelper();
            Assert.Equal("Visual", strings.Left("Visual Basic", 6));
            // Mid counts from 1: position 8 of "Visual Basic" is 'B', so three characters give
            // "Bas".
            Assert.Equal("Bas", strings.Mid("Visual Basic", 8, 3));
            Assert.Equal("CISAB", strings.UCase(strings.StrReverse("basic")));

            var dates = new DateAndTimeHelper();
            // 2024 is a leap year, so one day after 28 February is 29 February, and two days later
            // is 1 March, month 3.
            DateTime leap = dates.DateSerial(2024, 2, 28);
            Assert.Equal(new DateTime(2024, 2, 29), dates.DateAdd(DateInterval.Day, 1, leap));
            Assert.Equal(3, dates.Month(dates.DateAdd(DateInterval.Day, 2, leap)));
        }

        [Fact]
        public void ObjectForLoopStartsFromEmptyResultsAndCountsToTheLimit()
        {
            var flow = new VallaRel.VisualBasic.CompilerServices.FlowControl();
            ClrObject loop = null, counter = null;
            var steps = new System.Collections.Generic.List<object>();
            // loop and counter start null and are filled through ref by the init call. The check
            // call moves counter on through ref and returns false once the count is past the
            // limit, so the body sees 1, 2 and 3.
            for (bool go = flow.ForLoopInitObj(new ClrObject(0), new ClrObject(1), new ClrObject(3), new ClrObject(1), ref loop, ref counter);
                 go; go = flow.ForNextCheckObj(counter, loop, ref counter))
                steps.Add(counter.Unwrap());
            Assert.Equal(new object[] { 1, 2, 3 }, steps);
        }

        [Fact]
        public void TextFieldParserReadsTheFieldsOfACsvFile()
        {
            string path = Path.Combine(Path.GetTempPath(), "vb-" + System.Guid.NewGuid().ToString("N") + ".csv");
            // The second row's first field is quoted and holds a comma, so a correct parse gives
            // two fields there, not three.
            File.WriteAllText(path, "name,qty\n\"pen, blue\",3\n");
            var parser = new TextFieldParser(path);
            try
            {
                parser.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
                parser.SetDelimiters(new[] { "," });
                Assert.Equal(new[] { "name", "qty" }, (string[])parser.ReadFields());
                Assert.Equal(new[] { "pen, blue", "3" }, (string[])parser.ReadFields());
                // After the trailing newline there must be no empty third record.
                Assert.True(parser.EndOfData);
            }
            finally
            {
                // The parser is closed before the delete so it no longer holds the file.
                parser.Close();
                File.Delete(path);
            }
        }
    }
}
