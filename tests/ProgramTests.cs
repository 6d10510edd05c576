/*
 * Runs each console program as a separate process and checks its printed output or the files it
 * leaves behind. Run is the only path to a program: it starts the built dll in the test's own
 * temporary folder, writes all input at once, closes input and returns the output. WriteFile
 * prepares input files in that folder before Run, and FileText reads result files after it.
 * Numbers turns the comma-lists the programs print into integers, so tests can compare computed
 * values rather than fixed text.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

// Each test starts a built program in a new empty folder, types its input and reads what it printed.
public class ProgramTests : IDisposable
{
    /// <summary>
    /// Two records of five lines (number, name, course, two marks), each followed by a blank line,
    /// for 12 lines in all; Hafta1103 expects that count.
    /// </summary>
    const string Notlar = "101\nAli\nCBL106\n55\n65\n\n102\nVeli\nCBL106\n50\n50\n\n";
    /// <summary>
    /// xUnit creates a fresh instance for each test, so every test gets its own folder, and Dispose
    /// deletes it recursively.
    /// </summary>
    readonly string dir = Directory.CreateTempSubdirectory().FullName;

    public void Dispose() => Directory.Delete(dir, true);

    // 001, 022 and 031 need a terminal: script gives them one, and the escape sequences are dropped.
    string Run(string name, string input, int terminalRows = 0)
    {
        // Programs are looked up as dlls beside the test assembly, so they must be built into the
        // same output folder.
        string dll = Path.Combine(AppContext.BaseDirectory, name + ".dll");
        // script's -q, -e and -c flags run the command quietly and return its exit code, so the
        // exit-code check still applies; /dev/null discards the typescript, and stty sets the
        // window to 80 columns and the given rows.
        var start = terminalRows == 0
            ? new ProcessStartInfo("dotnet", new[] { dll })
            : new ProcessStartInfo("script", new[] { "-qec", $"stty cols 80 rows {terminalRows}; dotnet {dll}", "/dev/null" });
        start.WorkingDirectory = dir;
        start.RedirectStandardInput = start.RedirectStandardOutput = true;
        using var process = Process.Start(start);
        // All input is written up front and then closed, so a program that asks for more lines
        // than given sees end of input rather than waiting forever.
        process.StandardInput.Write(input);
        process.StandardInput.Close();
        // Reading starts before the wait so a program whose output fills the pipe is not blocked
        // while the test waits for it to exit.
        var output = process.StandardOutput.ReadToEndAsync();
        Assert.True(process.WaitForExit(60000), name + " did not end");
        Assert.Equal(0, process.ExitCode);
        // In terminal mode the pattern removes CSI escape sequences, the two-character ESC= and
        // ESC> keypad codes, and the carriage returns the terminal adds before each newline.
        return terminalRows == 0 ? output.Result : Regex.Replace(output.Result, @"\x1b\[[0-9;?]*[A-Za-z]|\x1b[=>]|\r", "");
    }

    string FileText(string name) => File.ReadAllText(Path.Combine(dir, name));

    void WriteFile(string name, string text) => File.WriteAllText(Path.Combine(dir, name), text);

    /// <summary>
    /// Empty entries are dropped because the printed lists end with a comma: "70,85," becomes [70,
    /// 85].
    /// </summary>
    static int[] Numbers(string line) => line.Split(',', StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToArray();

    // A terminal shorter than it is wide bounds both lines by its height.
    [Theory]
    [InlineData(80, 160)]
    [InlineData(24, 48)]
    public void ConsoleApplication1_DrawsDiagonalAndVerticalLine(int rows, int letters) =>
        Assert.Equal(letters, Run("ConsoleApplication1", "\n", rows).Count(c => c == 'A'));

    /// <summary>
    /// The expected averages fit 40% of the first mark plus 60% of the second, cut to an integer:
    /// 55 and 65 give 22+39=61; 57 and 63 give 22.8+37.8=60.6, shown as 60; Veli's 50 is left out.
    /// </summary>
    [Fact]
    public void Hafta1105_ListsOnlyPassingStudents()
    {
        WriteFile("notlar.txt", Notlar + "103\nCan\nCBL106\n57\n63\n\n");
        string output = Run("Hafta1105", "\n");
        Assert.Contains("101\tAli\tCBL106\t\t55\t65\t61", output);
        Assert.Contains("103\tCan\tCBL106\t\t57\t63\t60", output);
        Assert.DoesNotContain("Veli", output);
    }

    /// <summary>
    /// Run with no notlar.txt in the empty folder.
    /// </summary>
    [Theory]
    [InlineData("Hafta1105")]
    [InlineData("Hafta1103")]
    [InlineData("Hafta1102")]
    [InlineData("Hafta1104")]
    public void NotesReaders_ReportMissingFile(string name) =>
        Assert.Contains("Dosya Bulunamadı...", Run(name, "\n"));

    [Fact]
    public void Hafta0801_PrintsStudent()
    {
        string output = Run("Hafta0801", "\n");
        Assert.Contains("Öğrencinin Adı...:Deniz\nOgrencinin Soyadı:KARA\nÖğrencinin DerskoduCBL106\n", output);
        Assert.Contains("Öğrencinin Vizesi:75\nÖğrencinin Finali:60\n", output);
    }

    [Fact]
    public void Hafta0407_CountsCharacter() =>
        Assert.Contains("Mississippi stringinde toplam 4 adet s harfi vardır.", Run("Hafta0407", "Mississippi\ns\n\n"));

    [Fact]
    public void Hafta0205_SortsRandomNumbersBothWays()
    {
        // Only lines made wholly of digits and commas count, so headings are skipped; the program
        // is expected to print exactly three such lists.
        var lines = Run("Hafta0205", "\n").Split('\n').Where(l => Regex.IsMatch(l, @"^[0-9,]+$")).Select(Numbers).ToArray();
        Assert.Equal(3, lines.Length);
        Assert.Equal(100, lines[0].Length);
        Assert.All(lines[0], n => Assert.InRange(n, 1, 999));
        // The second list must be the first sorted ascending, and the third the second reversed.
        Assert.Equal(lines[0].OrderBy(n => n), lines[1]);
        Assert.Equal(lines[1].Reverse(), lines[2]);
    }

    [Fact]
    public void Hafta0501_Adds() =>
        Assert.Contains("Sayıların Toplamı...:7", Run("Hafta0501", "3\n4\n\n"));

    [Fact]
    public void Hafta0206_CountsEvenFibonacciTerms() =>
        Assert.Contains("çift olanlarının sayısı...:34\n", Run("Hafta0206", "\n"));

    [Fact]
    public void Hafta0605_ListsDivisors() =>
        Assert.EndsWith("Tam Bölenleri..:\n1\n2\n4\n7\n14\n28\n", Run("Hafta0605", "28\n\n"));

    /// <summary>
    /// With 7 and 2 every operation's total is fixed: 9, 5, 14 and 3, the last being integer
    /// division.
    /// </summary>
    [Theory]
    [InlineData('+', 9)]
    [InlineData('-', 5)]
    [InlineData('*', 14)]
    [InlineData('/', 3)]
    public void Hafta0702_CalculatesChosenThenAllOperations(char operation, int result) =>
        Assert.Contains($"İşlemin Sonucu....:{result}\nToplamları.:9\nFarkları...:5\nÇarpımları.:14\nBölümleri..:3\n",
            Run("Hafta0702", $"7\n2\n{operation}\n\n"));

    [Fact]
    public void Hafta0204_FindsLastPositionOrNone()
    {
        // The printed array is random, so the expected answer is worked out from its first line:
        // the last 5 found at index i is reported as position i+1, and none found gives the
        // absence message.
        string output = Run("Hafta0204", "5\n\n");
        int last = Array.LastIndexOf(Numbers(output.Split('\n')[0]), 5);
        Assert.Contains(last == -1 ? "Dizi İçerisinde Yoktur." : $"Dizi İçerisinde {last + 1}. Sıradadır.", output);
    }

    [Fact]
    public void Hafta1001_OverwritesStudentFile()
    {
        // The old line is expected to disappear, and the number is expected to be followed by an
        // empty line before "Ali Can".
        WriteFile("ogrenci.txt", "eski\n");
        Run("Hafta1001", "101\nAli\nCan\nBilgisayar\n\n");
        Assert.Equal("101\n\nAli Can\nBilgisayar\n", FileText("ogrenci.txt"));
    }

    [Fact]
    public void Hafta0103_PrintsNothing() =>
        Assert.Equal("", Run("Hafta0103", ""));

    /// <summary>
    /// Only a lowercase "e" is expected to clear the list; with "H" the listing is printed a second
    /// time.
    /// </summary>
    [Theory]
    [InlineData("e", 1)]
    [InlineData("H", 2)]
    public void Hafta0402_ClearsListOnlyOnE(string answer, int listings) =>
        Assert.Equal(listings, Regex.Matches(Run("Hafta0402", answer + "\n\n"), "Ahmet,Hatice,128,T,Çankırı,").Count);

    [Fact]
    public void Hafta0101_PrintsGrades() =>
        Assert.EndsWith("70,85,90,60,100,", Run("Hafta0101", "70\n85\n90\n60\n100\n\n"));

    [Fact]
    public void Hafta0203_FindsName() =>
        Assert.Contains("Vardır ve 4. Sıradadır.", Run("Hafta0203", "Ayşe\n\n"));

    /// <summary>
    /// "ahmet" differs from a stored name only by case, so the search is expected to be
    /// case-sensitive; an empty value is expected to find nothing.
    /// </summary>
    [Theory]
    [InlineData("Hafta0203", "ahmet", "Aradığınız İsim Dizi İçerisinde Yoktur.")]
    [InlineData("Hafta0404", "t", "Aranan Değer Dizi İçerisinde Yoktur")]
    [InlineData("Hafta0404", "", "Aranan Değer Dizi İçerisinde Yoktur")]
    public void Searches_ReportValueNotFound(string name, string input, string message) =>
        Assert.Contains(message, Run(name, input + "\n\n"));

    [Fact]
    public void Hafta1003_AppendsAsciiTable()
    {
        Run("Hafta1003", "");
        // On Unix the colon and backslash are not separators, so "d:\ascii.txt" is a single file
        // name inside the test folder; it must hold the characters 0 to 255, each followed by a
        // comma.
        Assert.Equal(string.Concat(Enumerable.Range(0, 256).Select(i => (char)i + ",")), FileText("d:\\ascii.txt"));
    }

    [Fact]
    public void Hafta1103_PrintsNotesAndLineCount()
    {
        WriteFile("notlar.txt", Notlar);
        // The file must be echoed exactly, then followed by its line count of 12.
        Assert.Equal(Notlar + "Dosya Üzerindeki Satır Sayısı....:12\n", Run("Hafta1103", "\n"));
    }

    [Fact]
    public void Hafta1101_AppendsRecordsWhileAnswerIsE()
    {
        // E after a record asks for another, and H stops; the saved file must equal Notlar, blank
        // line included.
        string output = Run("Hafta1101", "101\nAli\nCBL106\n55\n65\nE\n102\nVeli\nCBL106\n50\n50\nH\n\n");
        Assert.Equal(2, Regex.Matches(output, "Öğrenci Başarıyla Kaydedildi").Count);
        Assert.Equal(Notlar, FileText("notlar.txt"));
    }

    [Fact]
    public void Hafta0102_PrintsPositionsOfEvenNumbers() =>
        Assert.EndsWith("Sıra Numaraları...:\n2\n4\n6\n8\n10\n", Run("Hafta0102", "1\n2\n3\n4\n5\n6\n7\n8\n9\n-10\n\n"));

    [Fact]
    public void Hafta1102_PrintsNotes()
    {
        WriteFile("notlar.txt", Notlar);
        // Output must be the file plus one newline.
        Assert.Equal(Notlar + "\n", Run("Hafta1102", "\n"));
    }

    [Theory]
    [InlineData("Hafta1002")]
    [InlineData("Hafta1004")]
    public void StudentRecord_IsAppended(string name)
    {
        WriteFile("ogrenci.txt", "eski\n");
        Run(name, "101\nAli\nCan\nBilgisayar\n\n");
        // Unlike Hafta1001, the old content stays and the record follows it, with first and last
        // names on separate lines.
        Assert.Equal("eski\n101\nAli\nCan\nBilgisayar\n", FileText("ogrenci.txt"));
    }

    [Fact]
    public void Hafta1301_AddsListsSearchesAndGradesCourse()
    {
        // Needs a 24-row terminal; the first record's 57 and 62 give 22.8+37.2=60, passing, while
        // Veli's 50 fails.
        string output = Run("Hafta1301",
            "1\n101\nAli Can\nCBL106\n57\n62\nx1\n102\nVeli\nCBL106\n50\n50\nx2\nx3\n102\nx4\nCBL106\nx5\nx", 24);
        Assert.Contains("101\tAli Can\n102\tVeli\n\nToplam Kayıt Sayısı......:2", output);
        Assert.Contains("102\tVeli\n\nBulunan Kayıt Sayısı..:1", output);
        Assert.Contains("101\tAli Can\tCBL106\t\t57\t62\t60\tBAŞARILI\n102\tVeli\tCBL106\t\t50\t50\t50\tBAŞARISIZ", output);
        // Records are expected to be saved one field per line, with no blank separator.
        Assert.Equal("101\nAli Can\nCBL106\n57\n62\n102\nVeli\nCBL106\n50\n50\n", FileText("ogrenci.txt"));
    }

    [Fact]
    public void Hafta1301_ReportsWrongChoiceMissingFileUnknownNumberAndReadsEmptyMarkAsZero()
    {
        string output = Run("Hafta1301", "9\nx2\nx1\n101\nAli\nCBL106\n\n100\nx3\n999\nx4\nCBL106\nx5\nx", 24);
        Assert.Contains("Yanlış Seçim..", output);
        Assert.Contains("Dosya Bulunamadı...", output);
        Assert.Contains("Öğrenci Numarasına Ait Bir Kayıt Bulunamadı...", output);
        // The empty midterm is read as 0, so 0 and 100 give 0+60=60, which passes.
        Assert.Contains("101\tAli\tCBL106\t\t0\t100\t60\tBAŞARILI", output);
    }

    [Fact]
    public void Hafta0601_Factorial() =>
        Assert.Contains("İşlemin Sonucu....:120", Run("Hafta0601", "5\n\n"));

    [Fact]
    public void Hafta0302_TabulatesGradeAndStatusApart()
    {
        string output = Run("Hafta0302", "Ali\n55\n65\nVeli\n50\n50\nAyşe\n70\n70\nCan\n57\n63\nEce\n90\n90\n\n");
        Assert.Contains("Ali\t55\t65\t61\tBAŞARILI\n", output);
        Assert.Contains("Veli\t50\t50\t50\tBAŞARISIZ\n", output);
        Assert.Contains("Can\t57\t63\t60\tBAŞARILI\n", output);
    }

    [Fact]
    public void Hafta0503_PrintsLarger() =>
        Assert.Contains("Büyük Olanı....:8", Run("Hafta0503", "3\n8\n\n"));

    /// <summary>
    /// 10+20+31=61, and 61/3 gives 20 in integer division.
    /// </summary>
    [Fact]
    public void Hafta0602_AveragesAsInteger() =>
        Assert.Contains("Aritmetik Ortalaması.....:20", Run("Hafta0602", "10\n20\n31\n\n"));

    [Fact]
    public void Hafta0604_FindsSmallestAndLargest() =>
        Assert.Contains("En küçük Olanı -5 ve En büyük Olanı 42 dir",
            Run("Hafta0604", "3\n42\n7\n-5\n0\n9\n11\n2\n8\n6\n\n"));

    [Fact]
    public void Hafta0301_PrintsTwentyRowsOfFifteenTwoDigitNumbers()
    {
        var rows = Run("Hafta0301", "\n").Split('\n', StringSplitOptions.RemoveEmptyEntries);
        Assert.Equal(20, rows.Length);
        // Each row is fifteen numbers from 10 to 99, each followed by a space.
        Assert.All(rows, row => Assert.Matches(@"^([1-9][0-9] ){15}$", row));
    }

    [Fact]
    public void Hafta0803_TabulatesStudents()
    {
        string input = string.Concat(Enumerable.Range(1, 5).Select(i => $"Ad{i}\nSoyad{i}\nCBL10{i}\n{50 + i}\n{60 + i}\n"));
        string output = Run("Hafta0803", input + "\n");
        Assert.Contains("Ad1\tSoyad1\tCBL101\t51\t61\n", output);
        Assert.Contains("Ad5\tSoyad5\tCBL105\t55\t65\n", output);
    }

    [Fact]
    public void Hafta0504_CountsLetter() =>
        Assert.Contains("Toplam 3 adet", Run("Hafta0504", "merhaba dünya\na\n\n"));

    [Fact]
    public void Hasfta0703_GradesAgainstClassAverage()
    {
        string output = Run("Hasfta0703", "55\n65\n57\n63\n90\n80\n30\n40\n70\n80\nxy", 24);
        // Expected averages under the 40/60 weighting are 61, 60, 84, 36 and 76, whose mean is
        // 63.4; only 84 and 76 exceed it and pass, though 61 and 60 would pass a fixed 60 cut-off.
        Assert.Contains("1.\t55\t65\t61\tBAŞARISIZ\n2.\t57\t63\t60\tBAŞARISIZ\n3.\t90\t80\t84\tBAŞARILI\n" +
            "4.\t30\t40\t36\tBAŞARISIZ\n5.\t70\t80\t76\tBAŞARILI\n", output);
        Assert.Contains("En Başarılı Öğrenci.....:3\n", output);
        Assert.Contains("Başarılı Öğrencilerin Sayısı....:2\nBaşarısız Öğrencilerin Sayısı...:3\n", output);
        // Trailing 'y' characters are trimmed before checking that the closing message ends the
        // output.
        Assert.EndsWith("PROGRAM SONU", output.TrimEnd('y'));
    }

    [Fact]
    public void Hafta0202_GivesLetterGrades()
    {
        string output = Run("Hafta0202", "30\n30\n50\n50\n57\n62\n80\n80\n100\n90\n\n");
        // Weighted averages 30, 50, 60, 80 and 94 are expected to map to FF, DD, CC, BB and AA.
        Assert.Contains("1.\t\t30\t30\t30\t\tFF\n2.\t\t50\t50\t50\t\tDD\n3.\t\t57\t62\t60\t\tCC\n" +
            "4.\t\t80\t80\t80\t\tBB\n5.\t\t100\t90\t94\t\tAA\n", output);
    }

    [Fact]
    public void Hafta0802_GradesStudent() =>
        Assert.Contains("Ali\tCan\tCBL106\t57\t63\t60\tBAŞARILI", Run("Hafta0802", "Ali\nCan\nCBL106\n57\n63\n\n"));

    [Fact]
    public void Hafta1104_TabulatesNotes()
    {
        WriteFile("notlar.txt", Notlar);
        // Marks are expected to be separated by two tabs here, unlike Hafta1105's listing.
        Assert.Contains("101\tAli\tCBL106\t\t55\t\t65\n102\tVeli\tCBL106\t\t50\t\t50\n", Run("Hafta1104", "\n"));
    }

    [Fact]
    public void Hafta0901_WritesTwoLines()
    {
        Run("Hafta0901", "");
        // As with ascii.txt, the name stays a single file in the test folder; no newline is
        // expected after the second line.
        Assert.Equal("Bilgisayar Teknolojileri\nVeri Yapıları ve Programlama Dersi", FileText("d:\\ilkdosya.txt"));
    }

    [Theory]
    [InlineData(4, "Çift")]
    [InlineData(-3, "Tek")]
    public void Hafta0502_TellsOddOrEven(int number, string answer) =>
        Assert.Contains("sayı...:" + answer + "\n", Run("Hafta0502", number + "\n\n"));

    [Fact]
    public void Hafta1005_SavesSortedNumbers()
    {
        Run("Hafta1005", "5\n3\n9\n1\n-2\n8\n7\n0\n6\n4\nsayilar.txt\n\n");
        // Ten numbers then the file name are entered; the file must hold them in ascending order,
        // each followed by a comma.
        Assert.Equal("-2,0,1,3,4,5,6,7,8,9,", FileText("sayilar.txt"));
    }

    [Theory]
    [InlineData("T", 4)]
    [InlineData("Ahmet", 1)]
    [InlineData("128", 3)]
    public void Hafta0404_FindsValue(string value, int position) =>
        Assert.Contains($"Aranan Değer Dizinin {position}. Elemanıdır.", Run("Hafta0404", value + "\n\n"));
}
