/*
 * Drives the PVTYS, PVTYBS and Simulacion scripts through Screen: each run picks a property and a
 * correlation, presses Botonaceptar, types the inputs into c1, c2 and so on, and presses
 * Botonconvertir. Assertions read Show's text, either whole or through Line, which cuts the value
 * out of the one line that starts with a given name.
 */
using System.Linq;
using Xunit;

public class CalculatorTests
{
    /// <summary>
    /// Single throws when no line or more than one line starts with the name, so a missing or empty
    /// field fails the test here.
    /// </summary>
    static string Line(Screen screen, string field) =>
        screen.Show().Split('\n').Single(line => line.StartsWith(field + ": "))[(field.Length + 2)..];

    static double Result(Screen screen) => double.Parse(Line(screen, "Resultado"));

    /// <summary>
    /// Example: Calculate("PVTYS", 1, 1, "500", "0.8") plays Dropdown_IndexChanged=1,
    /// Variable_Dropdown=1, Botonaceptar, c1=500, c2=0.8, Botonconvertir.
    /// </summary>
    static Screen Calculate(string script, int property, int correlation, params string[] inputs) =>
        Screen.Open(script, [$"Dropdown_IndexChanged={property}", $"Variable_Dropdown={correlation}", "Botonaceptar",
            .. inputs.Select((value, i) => $"c{i + 1}={value}"), "Botonconvertir"]);

    [Fact]
    public void PVTYSShowsTheRowsAndStandingBubblePressure()
    {
        var screen = Calculate("PVTYS", 1, 1, "500", "0.8", "30", "200");
        var shown = screen.Show();
        Assert.Contains("active: a1 a2 a3 a4\nhidden: a5 a6", shown);
        Assert.Contains("z1: Ingrese la Rs o RGA", shown);
        Assert.Contains("u7: lb/in^2", shown);
        // The third argument is an absolute tolerance, so any result from 2415 to 2417 passes.
        Assert.Equal(2416, Result(screen), 1.0);
    }

    [Fact]
    public void PVTYBSShowsBealViscosityWithEightDecimals()
    {
        var shown = Calculate("PVTYBS", 4, 1, "1", "3000", "2000").Show();
        Assert.Contains("active: a1 a2 a3\nhidden: a4 a5", shown);
        Assert.Contains("u7: cP", shown);
        Assert.Contains("Resultado: 1.06200000", shown);
    }

    [Fact]
    public void SimulacionShowsThePressureAtDepth()
    {
        var shown = Calculate("Simulacion", 1, 2, "3000", "62.4", "1000", "1100").Show();
        Assert.Contains("active: a1 a2 a3 a4\nhidden: a5 a6 a7 a8", shown);
        Assert.Contains("u7: psia", shown);
        Assert.Contains("Resultado: 3043.3333", shown);
    }

    [Fact]
    public void BackKeyLoadsCorrelaciones()
    {
        // Escape alone is enough here: only Start runs before the key press.
        foreach (var script in new[] { "PVTYS", "PVTYBS", "Simulacion" })
            Assert.Contains("scene: Correlaciones", Screen.Open(script, "Escape").Show());
    }

    [Theory]
    [InlineData("30", 2569.4943)]  // 30 °API and below: 27.624, 0.914328, 11.172
    [InlineData("31", 2618.8930)]  // above 30 °API: 56.18, 0.84246, 10.393
    public void VazquezBeggsSwitchesCoefficientsAt30API(string api, double expected)
    {
        // A separator at 114.7 psia leaves the gas gravity as it is.
        var screen = Calculate("PVTYS", 1, 3, "500", "0.8", api, "200", "114.7", "80");
        Assert.Equal(expected, Result(screen), 0.01);
    }

    [Theory]
    [InlineData("30", 2517.6883)]  // (63.506 - API) / 0.0996
    [InlineData("50", 1444.7425)]  // (1048.33 / API)^1.6736
    public void LasaterUsesTheMolecularWeightOfItsAPIRange(string api, double expected)
    {
        var screen = Calculate("PVTYS", 1, 2, "500", "0.8", api, "200");
        Assert.Equal(expected, Result(screen), 0.01);
    }

    [Theory]
    [InlineData("49", 13.7387)]
    [InlineData("50", 12.0059)]
    public void OilSurfaceTensionSwitchesFitAtRs50(string rs, double expected)
    {
        // Rs 49 and 50 sit on either side of the switch, and the expected values show that 50
        // already takes the second fit.
        var screen = Calculate("PVTYS", 6, 1, "20", "30", rs);
        Assert.Equal(expected, Result(screen), 0.001);
    }

    [Theory]
    [InlineData(5, 1, "500", "2", 0.6063)]     // Beggs & Robinson: b = 5.44 (Rs + 150)^-0.338
    [InlineData(5, 2, "500", "2", 0.6504)]     // Beal: 2.2e-7 Rs², Rs inside the powers of ten
    [InlineData(15, 1, "3000", "200", 15.147)] // water: A = 2.12 + 3.45e-3 T - 3.59e-5 T²
    public void PVTYSCorrelationsReadTheirInputsAsPublished(int property, int correlation, string first, string second, double expected)
    {
        Assert.Equal(expected, Result(Calculate("PVTYS", property, correlation, first, second)), 0.001);
    }

    [Fact]
    public void ZFactorCorrelationsAgreeAtPpr2Tpr1_5()
    {
        // Dranchuk & Abou-Kassem, Hall-Yarborough and Papay.
        foreach (var correlation in new[] { 1, 2, 3 })
            Assert.InRange(Result(Calculate("PVTYS", 10, correlation, "2", "1.5")), 0.815, 0.83);
    }

    static Screen GravityCell(string label, params string[] inputs)
    {
        // Show joins the dropdown's options with " | ", so splitting recovers them in order and
        // IndexOf turns a label into the number passed to Variable_Dropdown; a label not in the
        // list gives -1.
        var options = Line(Screen.Open("Simulacion", "Dropdown_IndexChanged=1"), "unidades").Split(" | ");
        return Calculate("Simulacion", 1, System.Array.IndexOf(options, label), inputs);
    }

    [Fact]
    public void SimulacionGravityCellsMatchTheirListEntries()
    {
        var interior = GravityCell("G.P. Celda 2 a n-1", "2", "3", "62.4", "1010", "1000", "990");
        Assert.Contains("active: a1 a2 a3 a4 a5 a6\nhidden: a7 a8", interior.Show());
        Assert.Equal("Ingrese la Tx(i+1/2)", Line(interior, "z2"));
        Assert.Equal(4.3333, Result(interior), 0.0001);

        var last = GravityCell("G.P. Celda n", "2", "72", "1010", "1000", "5");
        Assert.Contains("active: a1 a2 a3 a4 a5\nhidden: a6 a7 a8", last.Show());
        Assert.Equal("Ingrese la D (n)", Line(last, "z3"));
        Assert.Equal(-15, Result(last), 0.0001);
    }

    [Theory]
    [InlineData(5)]  // Trans. Izquierda
    [InlineData(6)]  // Trans. Derecha
    public void TransmissibilityPairsEachAkWithTheOtherCellLength(int quantity)
    {
        // A 100, k 50, dx 10 in cell i; A 100, k 200, dx 30 in its neighbour; Bo and viscosity 1.
        var screen = Calculate("Simulacion", 1, quantity, "100", "50", "100", "200", "10", "30", "1", "1");
        // Both directions expect the same value: the Ak products are 5000 and 20000, and pairing
        // each with the other cell's dx gives 2·5000·20000/(5000·30 + 20000·10) ≈ 571.4, against
        // 307.7 if each kept its own dx.
        Assert.Equal(0.6440, Result(screen), 0.0001);
    }

    [Fact]
    public void EmptyInputThrowsAndEmptiesTheResult()
    {
        var screen = Calculate("PVTYS", 1, 1, "500", "0.8", "30", "200");
        // c4= types an empty string, so converting hits a FormatException that Screen logs instead
        // of throwing.
        screen.Step("c4=");
        screen.Step("Botonconvertir");
        Assert.StartsWith("FormatException:", Assert.Single(screen.Log));
        // Show leaves out empty Text fields, so the missing line means the result text was
        // cleared.
        Assert.DoesNotContain("Resultado:", screen.Show());
    }

    [Fact]
    public void PropertyZeroClearsTheCorrelationsAndShowsThePreviousResult()
    {
        var screen = Calculate("PVTYBS", 4, 1, "1", "3000", "2000");
        screen.Step("Dropdown_IndexChanged=0");
        screen.Step("Botonconvertir");
        // Show skips dropdowns with no options, so this checks that the correlation list was
        // emptied.
        Assert.DoesNotContain("unidades:", screen.Show());
        Assert.Equal("1.06200000", Line(screen, "Resultado"));
    }
}
