/*
 * Computes per-cell quantities such as depth, pressure, areas, volumes, transmissibilities and
 * matrix terms. The first dropdown picks the grid type and the second picks the quantity.
 * Botonaceptar then shows the matching input rows with their prompts and units, and Botonconvertir
 * parses those inputs and shows the result to four decimals. The two dropdown positions are kept
 * in var and uni, and only var 1 has a calculation. Row visibility and parsing must agree on how
 * many inputs each quantity takes; Escape returns to the Correlaciones scene.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Simulacion : MonoBehaviour
{
    /// <summary>
    /// Options for the first dropdown; their positions become var, so index 1 is the
    /// one-dimensional Cartesian case handled below.
    /// </summary>
    List<string> names = new List<string>() { "Simulación F. L. C.", "1 Dimensión Cartesiana" };
    /// <summary>
    /// Quantity list for var 1; its positions become uni, and position 0 is a heading with no case
    /// in Unadim or Unadimen.
    /// </summary>
    List<string> unaD = new List<string>() { "Correlaciones", "Profundidad", "Presión", "Área transversal x", "Volumen bruto", "Trans. Izquierda", "Trans. Derecha", "Acumulación", "Diagonal Principal",
                                             "G.P. Celda 1", "G.P. Celda n", "G.P. Celda 2 a n-1", "RHS (b)"};
    /// <summary>
    /// The lists for var 2 to 4 only fill the second dropdown; Botonaceptar and Botonconvertir act
    /// on var 1 alone, so picking from them shows no form and computes nothing new.
    /// </summary>
    List<string> dosD = new List<string>() { "Correlaciones", "Profundidad", "Presión", "Área transversal x", "Área transversal y", "Volumen bruto", "Trans. Izquierda", "Trans. Adelante", 
                                            "Trans. Atras", "Trans. Derecha","Acumulación", "Diagonal Principal", "Gradiente de potencial", "RHS (b)" };
    List<string> tresD = new List<string>() { "Correlaciones", "Presión", "Área transversal x", "Área transversal y", "Volumen bruto", "Trans. Abajo", "Trans. Izquierda", "Trans. Adelante",
                                              "Trans. Atras", "Trans. Derecha", "Trans. Arriba", "Acumulación", "Diagonal Principal", "Gradiente de potencial", "RHS (b)" };
    List<string> unaR = new List<string>() { "Correlaciones", "Espaciamiento logaritmico", "Radio celda 1", "Radio celda 2 a n", "Vomulen bruto celda 1 a n-1", "Volumen bruto celda n",
                                            "Trans. Izquierda", "Trans. Derecha", "Acumulación", "Diagonal Principal", "RHS (b)"  };
    public Dropdown dropdown;
    public Dropdown unidades;
    public Text Resultado;
    string InputString;
    /// <summary>
    /// a1 to a8 are the input rows that Unadimen shows or hides, counting up from a1.
    /// </summary>
    public GameObject a1;
    public GameObject a2;
    public GameObject a3;
    public GameObject a4;
    public GameObject a5;
    public GameObject a6;
    public GameObject a7;
    public GameObject a8;
    /// <summary>
    /// z1 to z8 are prompts for the eight rows; u1 to u6 give units of rows 1 to 6, u8 and u9 those
    /// of rows 7 and 8, and u7 the unit of the result.
    /// </summary>
    public Text z1;
    public Text z2;
    public Text z3;
    public Text z4;
    public Text z5;
    public Text z6;
    public Text z7;
    public Text z8;
    public Text u1;
    public Text u2;
    public Text u3;
    public Text u4;
    public Text u5;
    public Text u6;
    public Text u7;
    public Text u8;
    public Text u9;
    /// <summary>
    /// c1 to c8 are the Text components read as numbers, in row order, by the datos methods.
    /// </summary>
    public Text c1;
    public Text c2;
    public Text c3;
    public Text c4;
    public Text c5;
    public Text c6;
    public Text c7;
    public Text c8;
    /// <summary>
    /// var comes from the first dropdown and uni from the second; both start at 0, which matches no
    /// calculation.
    /// </summary>
    int var;
    int uni;
    /// <summary>
    /// d1 to d8 keep parsed inputs between calls; each datos method overwrites only the first few,
    /// so a case must read only the ones it parsed.
    /// </summary>
    float d1;
    float d2;
    float d3;
    float d4;
    float d5;
    float d6;
    float d7;
    float d8;
    public static double b;
    public static double aux1;
    public static double aux2;
    public static double aux3;
    public static double aux4;
    /// <summary>
    /// Result of the last calculation; static, so it stays set across scene loads, and
    /// Botonconvertir shows it even when no case ran.
    /// </summary>
    public static double c;

    void Start()
    {
        PopulateList();
    }

    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            SceneManager.LoadScene("Correlaciones");
        }
    }

    void PopulateList()
    {
        dropdown.AddOptions(names);
    }

    /// <summary>
    /// float.Parse uses the current culture and throws on empty or non-numeric text, which stops
    /// Botonconvertir before the result is written.
    /// </summary>
    void datosuno()
    {
        d1 = float.Parse(c1.text);
    }
    void datosdos()
    {
        d1 = float.Parse(c1.text);
        d2 = float.Parse(c2.text);
    }
    void datostres()
    {
        d1 = float.Parse(c1.text);
        d2 = float.Parse(c2.text);
        d3 = float.Parse(c3.text);
    }
    void datoscuatro()
    {
        d1 = float.Parse(c1.text);
        d2 = float.Parse(c2.text);
        d3 = float.Parse(c3.text);
        d4 = float.Parse(c4.text);
    }

    void datoscinco()
    {
        d1 = float.Parse(c1.text);
        d2 = float.Parse(c2.text);
        d3 = float.Parse(c3.text);
        d4 = float.Parse(c4.text);
        d5 = float.Parse(c5.text);
    }

    void datosseis()
    {
        d1 = float.Parse(c1.text);
        d2 = float.Parse(c2.text);
        d3 = float.Parse(c3.text);
        d4 = float.Parse(c4.text);
        d5 = float.Parse(c5.text);
        d6 = float.Parse(c6.text);
    }

    void datosocho()
    {
        d1 = float.Parse(c1.text);
        d2 = float.Parse(c2.text);
        d3 = float.Parse(c3.text);
        d4 = float.Parse(c4.text);
        d5 = float.Parse(c5.text);
        d6 = float.Parse(c6.text);
        d7 = float.Parse(c7.text);
        d8 = float.Parse(c8.text);
    }

    /// <summary>
    /// uno shows one row, dos two, and so on up to ocho with all eight; each hides the rest, and no
    /// method shows exactly seven.
    /// </summary>
    void uno()
    {
        a1.gameObject.SetActive(true);
        a2.gameObject.SetActive(false);
        a3.gameObject.SetActive(false);
        a4.gameObject.SetActive(false);
        a5.gameObject.SetActive(false);
        a6.gameObject.SetActive(false);
        a7.gameObject.SetActive(false);
        a8.gameObject.SetActive(false);
    }

    void dos()
    {
        a1.gameObject.SetActive(true);
        a2.gameObject.SetActive(true);
        a3.gameObject.SetActive(false);
        a4.gameObject.SetActive(false);
        a5.gameObject.SetActive(false);
        a6.gameObject.SetActive(false);
        a7.gameObject.SetActive(false);
        a8.gameObject.SetActive(false);
    }
    void tres()
    {
        a1.gameObject.SetActive(true);
        a2.gameObject.SetActive(true);
        a3.gameObject.SetActive(true);
        a4.gameObject.SetActive(false);
        a5.gameObject.SetActive(false);
        a6.gameObject.SetActive(false);
        a7.gameObject.SetActive(false);
        a8.gameObject.SetActive(false);
    }

    void cuatro()
    {
        a1.gameObject.SetActive(true);
        a2.gameObject.SetActive(true);
        a3.gameObject.SetActive(true);
        a4.gameObject.SetActive(true);
        a5.gameObject.SetActive(false);
        a6.gameObject.SetActive(false);
        a7.gameObject.SetActive(false);
        a8.gameObject.SetActive(false);
    }

    void cinco()
    {
        a1.gameObject.SetActive(true);
        a2.gameObject.SetActive(true);
        a3.gameObject.SetActive(true);
        a4.gameObject.SetActive(true);
        a5.gameObject.SetActive(true);
        a6.gameObject.SetActive(false);
        a7.gameObject.SetActive(false);
        a8.gameObject.SetActive(false);
    }

    void seis()
    {
        a1.gameObject.SetActive(true);
        a2.gameObject.SetActive(true);
        a3.gameObject.SetActive(true);
        a4.gameObject.SetActive(true);
        a5.gameObject.SetActive(true);
        a6.gameObject.SetActive(true);
        a7.gameObject.SetActive(false);
        a8.gameObject.SetActive(false);
    }

    void ocho()
    {
        a1.gameObject.SetActive(true);
        a2.gameObject.SetActive(true);
        a3.gameObject.SetActive(true);
        a4.gameObject.SetActive(true);
        a5.gameObject.SetActive(true);
        a6.gameObject.SetActive(true);
        a7.gameObject.SetActive(true);
        a8.gameObject.SetActive(true);
    }

    /// <summary>
    /// Refills the second dropdown with the list for the chosen grid and stores the index in var;
    /// uni is not reset here, so it keeps the previous pick until Variable_Dropdown fires again.
    /// </summary>
    public void Dropdown_IndexChanged(int Index)
    {
        if (Index == 0)
        {
            unidades.ClearOptions();
        }
        if (Index == 1)
        {
            unidades.ClearOptions();
            unidades.AddOptions(unaD);
        }
        if (Index == 2)
        {
            unidades.ClearOptions();
            unidades.AddOptions(dosD);
        }
        if (Index == 3)
        {
            unidades.ClearOptions();
            unidades.AddOptions(tresD);
        }
        if (Index == 4)
        {
            unidades.ClearOptions();
            unidades.AddOptions(unaR);
        }

        var = Index;
    }

    /// <summary>
    /// Stores the second dropdown's position in the current list, so 0 is the heading entry.
    /// </summary>
    public void Variable_Dropdown(int valor)
    {
        uni = valor;
    }

    public void Botonconvertir()
    {
        // Emptied first, so a field that doesn't parse leaves no earlier result on show.
        Resultado.text = "";
        if (var == 1) { Unadim(); }

        // The f4 format gives four decimals in the current culture, for example 3031.2500.
        Resultado.text = c.ToString("f4");
    }

    /// <summary>
    /// Meant to run before Botonconvertir, so the right rows and labels are on screen for the
    /// chosen quantity.
    /// </summary>
    public void Botonaceptar()
    {
        if (var == 1) { Unadimen(); }
    }

    /// <summary>
    /// Each case parses as many fields as Unadimen shows for the same uni, then sets c; uni outside
    /// 1 to 12 leaves c unchanged.
    /// </summary>
    void Unadim()
    {
        if (uni == 1)
        {
            datosdos();
            // Cima plus half the thickness, e.g. 5000 ft and 40 ft give 5020 ft.
            c = d1 + (d2 / 2);
        }
        if (uni == 2)
        {
            datoscuatro();
            // With P.ref 3000, density 45, D.ref 5000 and D 5100: 45/144 = 0.3125, times -100 is
            // -31.25, so c = 3031.25.
            c = d1 - (d2 / 144) * (d3 - d4);
        }
        if (uni == 3)
        {
            datosdos();
            c = d1 * d2;
        }
        if (uni == 4)
        {
            datostres();
            c = d1 * d2 * d3;
        }
        if (uni == 5)
        {
            datosocho();
            // The fields come in this order: A and k of cell i, A and k of the neighbour, dx of
            // cell i, dx of the neighbour, Bo, viscosity. The denominator pairs each cell's A·k
            // with the other cell's dx. With A 1000, k 100 and dx 200 for both, Bo 1.2 and
            // viscosity 2: 2e10 / 4e7 = 500, times 0.001127 is 0.5635, over 2.4 gives about
            // 0.2348.
            c = ((2 * d1 * d2 * d3 * d4) / ((d1 * d2 * d6) + (d3 * d4 * d5))) * 0.001127 / (d7 * d8);
        }
        if (uni == 6)
        {
            datosocho();
            // Same formula as case 5; only the prompts of c5una differ, naming cell i+1 instead of
            // i-1.
            c = ((2* d1 * d2 * d3 * d4) / ((d1 * d2 * d6) + (d3 * d4 * d5))) * 0.001127 / (d7 * d8);
        }
        if (uni == 7)
        {
            datoscinco();
            // Vb times porosity times compressibility, over 5.615 times dt times Bo, in the field
            // order of gt.
            c = d1 * d2 * d3 / (5.615 * d4 * d5);
        }
        if (uni == 8)
        {
            datostres();
            // Negative sum of left and right transmissibility and accumulation, e.g. 0.2, 0.3 and
            // 0.1 give -0.6.
            c = -1 * (d1 + d2 + d3);
        }
        if (uni == 9)
        {
            datoscinco();
            // Boundary cell 1: with T 0.5, density 45, D(2) 5010, D(1) 5000 and boundary term 0, c
            // = 0.5·45/144·10 = 1.5625.
            c = -d5 + (d1 * d2 / 144) * (d3 - d4);
        }
        if (uni == 10)
        {
            datoscinco();
            // Cell n subtracts the density term instead of adding it, with D(n) minus D(n-1) as
            // the depth difference.
            c = -d5 - (d1 * d2 / 144) * (d3 - d4);
        }
        if (uni == 11)
        {
            datosseis();
            // Inner cells: the right-side term with D(i+1)-D(i) minus the left-side term with
            // D(i)-D(i-1), each scaled by its transmissibility times density/144.
            c = (d2 * d3 / 144) * (d4 - d5) - (d1 * d3 / 144) * (d5 - d6);
        }
        if (uni == 12)
        {
            datoscuatro();
            // Rate minus accumulation times pressure, plus the potential-gradient term, in the
            // field order of brhs.
            c = d1 - d2 * d3 + d4;
        }
    }

    /// <summary>
    /// Shows the row count and writes the prompts and units for uni; uni 0 or above 12 changes
    /// nothing on screen.
    /// </summary>
    void Unadimen()
    {
        if (uni == 1)
        {
            dos();
            cimayespesor();
        }
        if (uni == 2)
        {
            cuatro();
            Presion();
        }
        if (uni == 3)
        {
            dos();
            Areax();
        }
        if (uni == 4)
        {
            tres();
            Volumen();
        }
        if (uni == 5)
        {
            ocho();
            c2una();
        }
        if (uni == 6)
        {
            ocho();
            c5una();
        }
        if (uni == 7)
        {
            cinco();
            gt();
        }
        if (uni == 8)
        {
            tres();
            c0una();
        }
        if (uni == 9)
        {
            cinco();
            Qguna1();
        }
        if (uni == 10)
        {
            cinco();
            Qgunan();
        }
        if (uni == 11)
        {
            seis();
            Qguna();
        }
        if (uni == 12)
        {
            cuatro();
            brhs();
        }   
    }

    /// <summary>
    /// Every label method sets all eight prompts and all nine unit labels, blanking the unused ones
    /// so text from a longer form does not remain.
    /// </summary>
    void cimayespesor()
    {
        z1.text = "Ingrese la cima";
        z2.text = "Ingrese el espesor";
        z3.text = "";
        z4.text = "";
        z5.text = "";
        z6.text = "";
        z7.text = "";
        z8.text = "";
        u1.text = "ft";
        u2.text = "ft";
        u3.text = "";
        u4.text = "";
        u5.text = "";
        u6.text = "";
        u8.text = "";
        u9.text = "";
        u7.text = "ft";
    }

    void Presion()
    {
        z1.text = "Ingrese la P.ref";
        z2.text = "Ingrese la Densidad";
        z3.text = "Ingrese la D.ref";
        z4.text = "Ingrese la D";
        z5.text = "";
        z6.text = "";
        z7.text = "";
        z8.text = "";
        u1.text = "psia";
        u2.text = "lb/ft^3";
        u3.text = "ft";
        u4.text = "ft";
        u5.text = "";
        u6.text = "";
        u8.text = "";
        u9.text = "";
        u7.text = "psia";
    }

    void Areax()
    {
        z1.text = "Ingrese dy";
        z2.text = "Ingrese dz";
        z3.text = "";
        z4.text = "";
        z5.text = "";
        z6.text = "";
        z7.text = "";
        z8.text = "";
        u1.text = "ft";
        u2.text = "ft";
        u3.text = "";
        u4.text = "";
        u5.text = "";
        u6.text = "";
        u8.text = "";
        u9.text = "";
        u7.text = "ft^2";
    }

    void Volumen()
    {
        z1.text = "Ingrese dx";
        z2.text = "Ingrese dy";
        z3.text = "Ingrese dz";
        z4.text = "";
        z5.text = "";
        z6.text = "";
        z7.text = "";
        z8.text = "";
        u1.text = "ft";
        u2.text = "ft";
        u3.text = "ft";
        u4.text = "";
        u5.text = "";
        u6.text = "";
        u8.text = "";
        u9.text = "";
        u7.text = "ft^3";
    }

    /// <summary>
    /// Eight fields, matching the eight values datosocho reads for uni 5; u8 and u9 hold the units
    /// for the Bo and viscosity rows.
    /// </summary>
    void c2una()
    {
        z1.text = "Ingrese Ax (i)";
        z2.text = "Ingrese kx (i)";
        z3.text = "Ingrese Ax (i-1)";
        z4.text = "Ingrese kx (i-1)";
        z5.text = "Ingrese dx (i)";
        z6.text = "Ingrese dx (i-1)";
        z7.text = "Ingrese Bo";
        z8.text = "Ingrese Vis. aceite";
        u1.text = "ft^2";
        u2.text = "mD";
        u3.text = "ft^2";
        u4.text = "mD";
        u5.text = "ft";
        u6.text = "ft";
        u8.text = "Bbl/STB";
        u9.text = "cP";
        u7.text = "[1]";
    }

    /// <summary>
    /// Same layout as c2una, with the neighbour given as i+1.
    /// </summary>
    void c5una()
    {
        z1.text = "Ingrese Ax (i)";
        z2.text = "Ingrese kx (i)";
        z3.text = "Ingrese Ax (i+1)";
        z4.text = "Ingrese kx (i+1)";
        z5.text = "Ingrese dx (i)";
        z6.text = "Ingrese dx (i+1)";
        z7.text = "Ingrese Bo";
        z8.text = "Ingrese Vis. aceite";
        u1.text = "ft^2";
        u2.text = "mD";
        u3.text = "ft^2";
        u4.text = "mD";
        u5.text = "ft";
        u6.text = "ft";
        u8.text = "Bbl/STB";
        u9.text = "cP";
        u7.text = "[1]";
    }

    void gt()
    {
        z1.text = "Ingrese Vb (i)";
        z2.text = "Ingrese Porosidad";
        z3.text = "Ingrese Com. aceite";
        z4.text = "Ingrese dt";
        z5.text = "Ingrese Bo°";
        z6.text = "";
        z7.text = "";
        z8.text = "";
        u1.text = "ft^3";
        u2.text = "[1]";
        u3.text = "psia^-1";
        u4.text = "días";
        u5.text = "Bbl/STB";
        u6.text = "";
        u8.text = "";
        u9.text = "";
        u7.text = "[1]";
    }

    void c0una()
    {
        z1.text = "Ingrese Tx (i-1/2)";
        z2.text = "Ingrese Tx (i+1/2)";
        z3.text = "Ingrese Acumulación";
        z4.text = "";
        z5.text = "";
        z6.text = "";
        z7.text = "";
        z8.text = "";
        u1.text = "[1]";
        u2.text = "[1]";
        u3.text = "[1]";
        u4.text = "";
        u5.text = "";
        u6.text = "";
        u8.text = "";
        u9.text = "";
        u7.text = "[1]";
    }

    void Qguna1()
    {
        z1.text = "Ingrese la Tx(i+1/2)";
        z2.text = "Ingrese la Densidad";
        z3.text = "Ingrese la D (2)";
        z4.text = "Ingrese la D (1)";
        z5.text = "Ingrese la Con. Fron°";
        z6.text = "";
        z7.text = "";
        z8.text = "";
        u1.text = "[1]";
        u2.text = "lb/ft^3";
        u3.text = "ft";
        u4.text = "ft";
        u5.text = "Bbl";
        u6.text = "";
        u8.text = "";
        u9.text = "";
        u7.text = "Bbl";
    }

    void Qgunan()
    {
        z1.text = "Ingrese la Tx(i-1/2)";
        z2.text = "Ingrese la Densidad";
        z3.text = "Ingrese la D (n)";
        z4.text = "Ingrese la D (n-1)";
        z5.text = "Ingrese la Con. Fron°";
        z6.text = "";
        z7.text = "";
        z8.text = "";
        u1.text = "[1]";
        u2.text = "lb/ft^3";
        u3.text = "ft";
        u4.text = "ft";
        u5.text = "Bbl";
        u6.text = "";
        u8.text = "";
        u9.text = "";
        u7.text = "Bbl";
    }

    void Qguna()
    {
        z1.text = "Ingrese la Tx(i-1/2)";
        z2.text = "Ingrese la Tx(i+1/2)";
        z3.text = "Ingrese la Densidad";
        z4.text = "Ingrese la D (i+1)";
        z5.text = "Ingrese la D (i)";
        z6.text = "Ingrese la D (i-1)";
        z7.text = "";
        z8.text = "";
        u1.text = "[1]";
        u2.text = "[1]";
        u3.text = "lb/ft^3";
        u4.text = "ft";
        u5.text = "ft";
        u6.text = "ft";
        u8.text = "";
        u9.text = "";
        u7.text = "Bbl";
    }

    void brhs()
    {
        z1.text = "Ingrese el Gasto";
        z2.text = "Ingrese la Acumulación";
        z3.text = "Ingrese la Presión (i)";
        z4.text = "Ingrese la G. P.";
        z5.text = "";
        z6.text = "";
        z7.text = "";
        z8.text = "";
        u1.text = "Bbl";
        u2.text = "[1]";
        u3.text = "psia";
        u4.text = "Bbl";
        u5.text = "";
        u6.text = "";
        u8.text = "";
        u9.text = "";
        u7.text = "Bbl";
    }
}
