/*
 * Drives the converter as a person would, through the User helpers, then checks the text the
 * controls show. xUnit builds a new instance for each test, so each constructor's FirstRun gives
 * every test empty settings and the en-US culture. Expected numbers still use a comma separator,
 * so they hold only if the keypad and results ignore that culture.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using SelnoTor;
using Xunit;

public class KeypadTests
{
    public KeypadTests()
    {
        User.FirstRun();
    }

    [Fact]
    public void KeysEditTheFocusedField()
    {
        User.Converter(u =>
        {
            User.Pick(u, "cBoxUnit", "Length");
            User.Press(u, "pBox0a");
            Assert.Equal("0", User.Text(u, "tBox1"));
            // The second separator press adds nothing to a field that already holds one.
            User.Press(u, "pBox1a", "pBox2a", "pBoxD1", "pBox5a", "pBoxD1");
            Assert.Equal("12,5", User.Text(u, "tBox1"));
            User.Press(u, "pBoxPN1");
            Assert.Equal("-12,5", User.Text(u, "tBox1"));
            // Three backspaces drop 5, the comma and 2 from -12,5; one more turns -1 into 0, not
            // "-" or an empty field.
            User.Press(u, "pBoxBack1", "pBoxBack1", "pBoxBack1");
            Assert.Equal("-1", User.Text(u, "tBox1"));
            User.Press(u, "pBoxBack1");
            Assert.Equal("0", User.Text(u, "tBox1"));

            // A separator pressed on empty text gets a leading zero.
            User.Get<TextBox>(u, "tBox1").Text = "";
            User.Press(u, "pBoxD1");
            Assert.Equal("0,", User.Text(u, "tBox1"));

            User.Press(u, "pBox7a", "pBoxClear1");
            Assert.Equal("0", User.Text(u, "tBox1"));
            Assert.Equal("0", User.Text(u, "tBox2"));
        });
    }

    /// <summary>
    /// Quantity names follow the language and the km/h and mi/h symbols do not, while the knot
    /// entry at index 18 takes each language's spelling.
    /// </summary>
    [Theory]
    [InlineData("English", "Speed", "knot")]
    [InlineData("French", "Vitesse", "nœud")]
    public void ChoosingAQuantityFillsBothUnitLists(string language, string quantity, string knot)
    {
        // Set before the converter starts, so it is in place when the converter is activated and
        // reads it.
        Registry.CurrentUser.CreateSubKey(User.Settings).SetValue("言語", language);
        User.Converter(u =>
        {
            User.Pick(u, "cBoxUnit", quantity);
            ComboBox from = User.Get<ComboBox>(u, "cBox1");
            ComboBox to = User.Get<ComboBox>(u, "cBox2");
            Assert.Equal("km/h", from.Text);
            Assert.Equal("mi/h", to.Text);
            Assert.Equal(21, from.Items.Count);
            Assert.Equal(knot, to.Items[18]);
        });
    }

    [Fact]
    public void ExitAndClosingSaveTheQuantityThatTheNextConverterRestores()
    {
        User.Converter(u =>
        {
            User.Pick(u, "cBoxUnit", "Mass (Weight)");
            // Menu index 4 is Exit, which hides the converter; the next converter then shows Mass
            // with kg and lb.
            User.Menu(u, 4).PerformClick();
            Assert.False(u.Visible);
        });
        User.Converter(u =>
        {
            Assert.Equal("Mass (Weight)", User.Text(u, "cBoxUnit"));
            Assert.Equal("kg", User.Text(u, "cBox1"));
            Assert.Equal("lb", User.Text(u, "cBox2"));
            // This run ends without Exit. User.Modal closes the converter, and the third run still
            // finds Power, so closing saves just as Exit does.
            User.Pick(u, "cBoxUnit", "Power");
        });
        User.Converter(u => Assert.Equal("Power", User.Text(u, "cBoxUnit")));
    }
}

public class ConversionTests
{
    public ConversionTests()
    {
        User.FirstRun();
    }

    [Fact]
    public void OneMetreTypedOnTheKeypadShowsInFeet()
    {
        User.Converter(u =>
        {
            User.Pick(u, "cBoxUnit", "Length");
            User.Press(u, "pBox1a");
            // 1 m ÷ 0.3048 gives 3,28083989501312 ft; adding ,5 makes 1.5 m, which gives
            // 4,92125984251969.
            Assert.Equal("3,28083989501312", User.Text(u, "tBox2"));
            User.Press(u, "pBoxD1", "pBox5a");
            Assert.Equal("4,92125984251969", User.Text(u, "tBox2"));
        });
    }

    [Fact]
    public void TypingInTheSecondFieldWritesTheFirst()
    {
        User.Converter(u =>
        {
            User.Pick(u, "cBoxUnit", "Length");
            // With the second field focused, the keypad writes there and the conversion runs
            // backward: 1 ft × 0.3048 gives 0,3048 m.
            User.Get<TextBox>(u, "tBox2").Focus();
            User.Press(u, "pBox1a");
            Assert.Equal("0,3048", User.Text(u, "tBox1"));
            Assert.Equal("1", User.Text(u, "tBox2"));
        });
    }

    [Fact]
    public void TemperatureConvertsThroughCelsiusBothWays()
    {
        User.Converter(u =>
        {
            User.Pick(u, "cBoxUnit", "Temperature");
            User.Press(u, "pBox1a", "pBox0a", "pBox0a");
            Assert.Equal("212", User.Text(u, "tBox2"));

            User.Get<TextBox>(u, "tBox2").Focus();
            // Two backspaces leave the 2 of 212, and 1, 2 rebuild 212, so the first field is
            // recomputed as 100 °C.
            User.Press(u, "pBoxBack1", "pBoxBack1", "pBox1a", "pBox2a");
            Assert.Equal("100", User.Text(u, "tBox1"));

            // Changing the second unit while that field holds the typed value reconverts toward
            // the first field: 212 K − 273.15 gives −61,15 °C.
            User.Pick(u, "cBox2", "°Kelvin (°K)");
            Assert.Equal("-61,15", User.Text(u, "tBox1"));
        });
    }

    [Fact]
    public void ChangingAUnitConvertsTheValueAgain()
    {
        User.Converter(u =>
        {
            User.Pick(u, "cBoxUnit", "Length");
            User.Press(u, "pBox1a");
            // Changing either unit reconverts from the first field: 1 m gives 39,3700787401575 in,
            // then 1 km gives 39370,0787401575 in.
            User.Pick(u, "cBox2", "in");
            Assert.Equal("39,3700787401575", User.Text(u, "tBox2"));
            User.Pick(u, "cBox1", "km");
            Assert.Equal("39370,0787401575", User.Text(u, "tBox2"));
        });
    }

    [Fact]
    public void TextThatDoesNotReadLeavesTheOtherField()
    {
        User.Converter(u =>
        {
            User.Pick(u, "cBoxUnit", "Length");
            User.Press(u, "pBox5a");
            Assert.Equal("16,4041994750656", User.Text(u, "tBox2"));

            // A lone minus does not parse, and with no unit chosen in the second list even 7 is
            // not converted, so tBox2 keeps the value for 5 m.
            User.Get<TextBox>(u, "tBox1").Text = "-";
            Assert.Equal("16,4041994750656", User.Text(u, "tBox2"));

            User.Get<ComboBox>(u, "cBox2").SelectedIndex = -1;
            User.Get<TextBox>(u, "tBox1").Text = "7";
            Assert.Equal("16,4041994750656", User.Text(u, "tBox2"));
        });
    }
}

public class TrialAndMenuTests
{
    public TrialAndMenuTests()
    {
        User.FirstRun();
    }

    [Fact]
    public void TrialScreenCountsTheDaysLeftAndOpensNoConverterOnceExpired()
    {
        // FirstRun removed the start date, so Program.Start records today and 14 days remain;
        // closing the trial screen opens the converter.
        Form trial = Program.Start();
        trial.Show();
        Assert.Equal("Your trial version is still valid 14 days.", User.Text(trial, "label1"));
        Assert.True(User.Modal<FormUnit>(trial.Close, u => { }));

        // A start date 20 days back puts the trial past its end: the screen says so and closing it
        // opens no converter.
        string start = DateTime.Now.Date.AddDays(-20).ToString("yyyy-MM-dd");
        Registry.CurrentUser.CreateSubKey(User.Trial).SetValue("日付", start);
        trial = Program.Start();
        trial.Show();
        Assert.Equal("Your trial version is expired.", User.Text(trial, "label1"));
        Assert.False(User.Modal<FormUnit>(trial.Close, u => { }));
    }

    [Fact]
    public void OptionsSwitchesTheConverterToFrench()
    {
        User.Converter(u =>
        {
            // Options is menu index 2; checking rBtn2 and pressing OK saves French through the
            // Closing handler.
            Assert.True(User.Modal<FormOptions>(User.Menu(u, 2).PerformClick, o =>
            {
                User.Get<RadioButton>(o, "rBtn2").Checked = true;
                User.Get<Button>(o, "btn1").PerformClick();
            }));
            Assert.Equal("French", Registry.CurrentUser.OpenSubKey(User.Settings).GetValue("言語"));
            // Once the dialog is gone, the quantity list and the menu are already French.
            ComboBox quantities = User.Get<ComboBox>(u, "cBoxUnit");
            Assert.Equal("Aire", quantities.Items[0]);
            Assert.Equal("Volume", quantities.Items[13]);
            Assert.Equal("À propos", User.Menu(u, 0).Text);
            Assert.Equal("Quitter", User.Menu(u, 4).Text);
        });
    }

    [Fact]
    public void AboutOpensAndCloses()
    {
        User.Converter(u =>
        {
            // About is menu index 0; label2 stays English because Program.Start writes English
            // after FirstRun, and OK hides the box.
            Assert.True(User.Modal<FormAbout>(User.Menu(u, 0).PerformClick, a =>
            {
                Assert.Equal("Unit converter", User.Text(a, "label2"));
                User.Get<Button>(a, "btn1").PerformClick();
                Assert.False(a.Visible);
            }));
        });
    }
}
