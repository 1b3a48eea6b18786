/*
 * Checks the Conversor script by keying a value character by character, converting it, and reading
 * the Dato, Resultado and Presione lines of Show; the factor cases convert 1, so the result is the
 * factor itself.
 */
using System.Linq;
using UnityEngine.SceneManagement;
using Xunit;

public class ConversorTests
{
    // Each keypad button is named by the text it inserts.
    static string[] Keys(string value) => value.Select(key => "ButtonPressed=" + key).ToArray();

    /// <summary>
    /// Example: Convert(5, 1, "14.7") presses the keys 1, 4, . and 7 between choosing the pair and
    /// Botonconvertir.
    /// </summary>
    static Screen Convert(int property, int pair, string value) =>
        Screen.Open("Conversor", [$"Dropdown_IndexChanged={property}", $"Variable_Dropdown={pair}", .. Keys(value), "Botonconvertir"]);

    [Fact]
    public void KeyedValueIsConvertedWithFourDecimals()
    {
        var shown = Convert(5, 1, "14.7").Show();
        Assert.Contains("Dato: 14.7", shown);
        Assert.Contains("Resultado: 101.3250", shown);
    }

    [Fact]
    public void LimpiarEmptiesTheEntryAndConvertingItThrows()
    {
        var screen = Convert(5, 1, "14.7");
        screen.Step("Limpiar");
        var shown = screen.Show();
        Assert.Contains("Presione: Presione los números", shown);
        Assert.DoesNotContain("Dato:", shown);
        Assert.DoesNotContain("Resultado:", shown);

        screen.Step("Botonconvertir");
        // The empty entry makes Botonconvertir throw a FormatException, which Screen records as
        // the only Log entry.
        Assert.StartsWith("FormatException:", Assert.Single(screen.Log));
        Assert.DoesNotContain("Resultado:", screen.Show());
    }

    [Fact]
    public void BackKeyLoadsMas()
    {
        // Open's own Escape step runs Update once, and the loaded scene is read straight from the
        // static SceneManager.
        Screen.Open("Conversor", "Escape");
        Assert.Equal("Mas", SceneManager.loadedScene);
    }

    [Theory]
    [InlineData(13, 4, "3.4121")]     // W > BTU/h
    [InlineData(2, 6, "28.3168")]     // ft3 > litros
    [InlineData(9, 3, "10763.9100")]  // KJ/kg > ft2/s2
    [InlineData(5, 11, "0.9678")]     // kg/cm2 > atm
    [InlineData(5, 15, "1.0332")]     // atm > kg/cm2
    public void FactorsAgreeWithTheFileOwnUnits(int property, int pair, string expected)
    {
        Assert.Contains("Resultado: " + expected, Convert(property, pair, "1").Show());
    }
}
