/*
 * Computes one oil or water property from values typed into text fields on a Unity screen. The
 * first dropdown picks the property and fills the second dropdown with its correlation choices,
 * and the two indices are kept in var and uni. Botonaceptar shows three to five input rows and
 * writes their prompts and unit labels. Botonconvertir parses those fields into d1..d5, evaluates
 * the chosen formula into the static field c and prints it with eight decimals. Escape loads the
 * Correlaciones scene.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

public class PVTYBS : MonoBehaviour
{
    //Dropdown Principal
    List<string> names = new List<string> {"Propiedades","Compresibilidad del aceite", "Densidad del aceite", "Factor de volumen del aceite", "Viscosidad del aceite", "Compresibilidad del agua", "Factor de volumen del agua", "Densidad del agua" };
    //Dropdown Compresibilidad del aceite
    List<string> Co = new List<string> { "Correlaciones","General"};
    //Dropdown Densidad del aceite
    List<string> Do  = new List<string> { "Correlaciones","General"};
    //Dropdown Factor volumetrico del aceite
    List<string> Bo = new List<string> { "Correlaciones","General"};
   //Dropdown Viscosidad del aceite
    List<string> Viso = new List<string> { "Correlaciones","Beal","Vázquez & Beggs"};
    //Dropdown Compresibilidad del agua
    List<string> Cw = new List<string> { "Correlaciones","General"};
   //Dropdown Densidad del agua
    List<string> Dw = new List<string> { "Correlaciones","General"};
    //Dropdown Factor volumetrico del agua
    List<string> Bw = new List<string> { "Correlaciones","General"};
    //Dropdowns
    public Dropdown dropdown;
    public Dropdown unidades;
    public Text Resultado;
    private string InputString;

    //Declaración de los GameObjects
    public GameObject a1, a2, a3, a4, a5;
    //Declaración de las descripciones
    public Text z1,z2,z3,z4,z5;
    //Declaración de las unidades
    public Text u1,u2,u3,u4,u5,u7;
    //Declaración de los textbox   
    public Text c1, c2, c3, c4, c5;
    //Declaración de las variables de los dropdown 
    private int var;
    /// <summary>
    /// Index in the correlation dropdown; 0 is the "Correlaciones" heading, which no branch
    /// handles.
    /// </summary>
    private int uni;
    //Declaración de las variables
    private float d1, d2, d3, d4, d5;
    /// <summary>
    /// Scratch value: the pressure factor in Cwo and the exponent in the Vázquez &amp; Beggs branch
    /// of Visoo.
    /// </summary>
    private double b;
    /// <summary>
    /// Static, so c is shared by every instance and keeps its last value between presses of the
    /// convert button.
    /// </summary>
    public static double aux1, aux2, aux3, aux4, c;


    void Start()
    {
        // Fills the property dropdown once; its option order fixes the var numbers used by both
        // buttons.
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

    void datostres()
    {
        // float.Parse uses the current culture and throws on empty or non-numeric text, which
        // stops Botonconvertir before the result is written.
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

    void tres()
    {
        // The rows are shown in order a1..aN, so a formula that needs N values must read c1..cN,
        // matching datostres, datoscuatro or datoscinco.
        a1.gameObject.SetActive(true);
        a2.gameObject.SetActive(true);
        a3.gameObject.SetActive(true);
        a4.gameObject.SetActive(false);
        a5.gameObject.SetActive(false);
    }
     void cuatro()
    {
        a1.gameObject.SetActive(true);
        a2.gameObject.SetActive(true);
        a3.gameObject.SetActive(true);
        a4.gameObject.SetActive(true);
        a5.gameObject.SetActive(false);
    }
     void cinco()
    {
        a1.gameObject.SetActive(true);
        a2.gameObject.SetActive(true);
        a3.gameObject.SetActive(true);
        a4.gameObject.SetActive(true);
        a5.gameObject.SetActive(true);
    }
    
    public void Dropdown_IndexChanged(int Index)
    {
    // Each property index swaps in its own correlation list; index 0, the "Propiedades" heading,
    // leaves the second dropdown empty.
    if (Index == 0)
    {
        unidades.ClearOptions();
    }
    if (Index == 1)
    {
        unidades.ClearOptions();
        unidades.AddOptions(Co);
    }
    if (Index == 2)
    {
        unidades.ClearOptions();
        unidades.AddOptions(Do);
    }
    if (Index == 3)
    {
        unidades.ClearOptions();
        unidades.AddOptions(Bo);
    }
    if (Index == 4)
    {
        unidades.ClearOptions();
        unidades.AddOptions(Viso);
    }
    if (Index == 5)
    {
        unidades.ClearOptions();
        unidades.AddOptions(Cw);
    }
    if (Index == 6)
    {
        unidades.ClearOptions();
        unidades.AddOptions(Dw);
    }
    if(Index == 7)
    {
        unidades.ClearOptions();
        unidades.AddOptions(Bw);
    }
        // uni is not reset here, so a correlation index chosen for the previous property stays in
        // effect until Variable_Dropdown is called again.
        var = Index;
        Index = 0;
    }

    public void Variable_Dropdown(int valor)
    {
        // With "Correlaciones" at index 0, "General" and "Beal" arrive as 1 and "Vázquez & Beggs"
        // as 2.
        uni = valor;
        valor = 0;
    }

        //Botón para resolver
        public void Botonconvertir()
    {
        // Emptied first, so a field that doesn't parse leaves no earlier result on show.
        Resultado.text = "";
        // The checks are independent ifs on var. If var is 0 or uni matches no branch, nothing is
        // computed, and the earlier c is printed below.
        if (var == 1)
        {
            //Correlaciones compresibilidad del aceite
            Coo();
        }
        if (var == 2)
        {
            //Correlaciones densidad del aceite
            Doo();
        }
        if (var == 3)
        {
            //Correlaciones Factor de volumen del aceite
            Boo();
        }
        if (var == 4)
        {
            //Correlaciones Viscosidad del aceite
           Visoo();
        }
        if (var == 5)
        {
            //Correlaciones Compresibilidad del agua
           Cwo();
        }
        if (var == 6)
        {
            //Correlaciones Factor de volumen del agua
            Bwo();
        }
        if (var == 7)
        {
            //Correlaciones Densidad del agua
           Dwo();
        }
        
        // "f8" gives fixed-point output with eight decimals, so a result of 1.33478e-5 shows as
        // 0.00001335.
        Resultado.text = c.ToString("f8");
    }

    //Botón para espesificar variables
    public void Botonaceptar()
    {
        // Only sets up the layout; no value is read or computed until Botonconvertir runs.
        if (var == 1)
        {
            //Correlaciones compresibilidad del aceite
            Cooo();
        }
        if (var == 2)
        {
            //Correlaciones densidad del aceite
            Dooo();
        }
        if (var == 3)
        {
           //Correlaciones Factor de volumen del aceite
            Booo();
        }
        if (var == 4)
        {
            //Correlaciones Viscosidad del aceite
            Visooo();
        }
        if (var == 5)
        {
            //Correlaciones Compresibilidad del agua
            Cwoo();
        }
        if (var == 6)
        {
            //Correlaciones Factor de volumen del agua
            Bwoo();
        }
        if (var == 7)
        {
            //Correlaciones Densidad del agua
            Dwoo();
        }

    }
    //compresibilidad del aceite
    void Coo()
    {
        if (uni == 1)
        {
            datoscinco();
            // Worked: d1=500, d2=200, d3=0.8, d4=35, d5=3000 gives
            // (-1433+2500+3440-944+441.35)/(1e5·3000) = 4004.35/3e8 ≈ 1.335e-5. If d5 is 0, float
            // division gives infinity rather than an exception.
            c = (-1433 + 5 * d1 + 17.2f * d2 - 1180 * d3 + 12.61f * d4) / (Mathf.Pow(10, 5) * d5);
        }
    }
    void Cooo()
    {
        if (uni == 1)
        {
            //General
            cinco();
            Couno();
        }
    }
    void Couno()
    {
        // u7 labels the result; u1..u5 label the input rows in the same order as d1..d5.
        z1.text = "Ingrese la Rs";
        z2.text = "Ingrese la Temp";
        z3.text = "Ingrese la Ygs";
        z4.text = "Ingrese la °API";
        z5.text = "Ingrese la Presión";
        u1.text = "ft^3/in^2";
        u2.text = "°F";
        u3.text = "[1]";
        u4.text = "[1]";
        u5.text = "psia";
        u7.text = "psia^-1";
    }
    //densidad del aceite
    void Doo()
    {
        if (uni == 1)
        {
            datoscuatro();
            // 2.718182 is used as e. Worked: d1=50, d2=1e-5, d3=3000, d4=2000 gives exponent 0.01
            // and c ≈ 50.50.
            c = (d1 * Mathf.Pow(2.718182f, d2 * (d3 - d4)));
        }
    }
    void Dooo()
    {
        if (uni == 1)
        {
            //General
            cuatro();
            Douno();

        }
    }
    void Douno()
    {
        z1.text = "Ingrese la Dob";
        z2.text = "Ingrese la Co";
        z3.text = "Ingrese la Presión";
        z4.text = "Ingrese la Pb";
        u1.text = "lb/ft^3";
        u2.text = "psia^-1";
        u3.text = "psia";
        u4.text = "psia";
        // Cleared so a unit from a five-row layout doesn't linger; the row itself is hidden by
        // cuatro.
        u5.text = "";
        u7.text = "lb/ft^3";
    }
    //factor de volumen del aceite
    void Boo()
    {
        if (uni == 1)
        {
            datoscuatro();
            // Same shape as Doo but with a negative exponent. Worked: d1=1.2, d2=1e-5, d3=3000,
            // d4=2000 gives 1.2·e^-0.01 ≈ 1.188.
            c = d1 * Mathf.Pow(2.718182f, -d2 * (d3 - d4));
        }
    }
    void Booo()
    {
        if (uni == 1)
        {
            //General
            cuatro();
            Bouno();
        }
    }
    void Bouno()
    {
        z1.text = "Ingrese la Bob";
        z2.text = "Ingrese la Co";
        z3.text = "Ingrese la Presión";
        z4.text = "Ingrese la Pb";
        u1.text = "ft^3/ft^3";
        u2.text = "psia^-1";
        u3.text = "psia";
        u4.text = "psia";
        u5.text = "";
        u7.text = "ft^3/ft^3";
    }
    //viscosidad del aceite
    void Visoo()
    {
        if (uni == 1)
            //Beal
        {
            datostres();
            // Worked: d1=2, d2=3000, d3=2000 gives 0.024·2^1.6 + 0.038·2^0.56 ≈ 0.1288; times
            // 1e-3·1000 this adds 0.1288, so c ≈ 2.129.
            c = d1 + 1e-3 * (d2 - d3) * (0.024 * Mathf.Pow(d1, 1.6f) + 0.038 * Mathf.Pow(d1, 0.56f));
        }
      if (uni == 2)
        {
            //Vazquez&Begs
            datostres();
            // b depends only on d2. Mathf.Pow returns float, so the exponent is computed in single
            // precision before it is widened to double.
            b = 2.6 * Mathf.Pow(d2, 1.187f) * Mathf.Pow(2.718182f, -11.513f - 8.98f * Mathf.Pow(10, -5) * d2);
            // When d2 equals d3, the ratio is 1 and c equals d1 whatever b is. A d3 of 0 gives an
            // infinite ratio.
            c = d1 * Mathf.Pow(d2 / d3, (float)b);
        }
    }
    void Visooo()
    {
        if (uni == 1)
        {
            //Beal
            tres();
            Visouno();

        }
        // Both viscosity choices use the same three inputs, so they share one layout and differ
        // only in Visoo.
        if (uni == 2)
        {
            // Correlaciones Vazquez&Begs                                                   
            tres();
            Visouno();

        }
    }
    void Visouno()
    {
        z1.text = "Ingrese la Visob";
        z2.text = "Ingrese la Presión";
        z3.text = "Ingrese la Pb";
        u1.text = "cP";
        u2.text = "psia";
        u3.text = "psia";
        u4.text = "";
        u5.text = "";
        u7.text = "cP";
    }
    //Compresibilidad del agua
    void Cwo()
    {
        if (uni == 1)
        {
            datostres();
            // aux1..aux3 are linear in d2, the pressure field, and become the coefficients of a
            // quadratic in d1, the temperature.
            aux1 = 3.8546 - 0.000134 * d2;
            aux2 = -0.01052 + 4.77 * Mathf.Pow(10, -7) * d2;
            aux3 = 3.9267 * Mathf.Pow(10, -5) - 8.8 * Mathf.Pow(10, -10) * d2;
            // The correction grows with d3; when d3 is 0, b is 1 and c is the uncorrected value.
            b = 1 + 8.9 * Mathf.Pow(10, -3) * d3;
            // Mixed float and double terms are promoted to double, so c keeps double precision
            // apart from the float Mathf.Pow factors.
            c = (aux1 + aux2 * d1 + aux3 * Mathf.Pow(d1, 2)) * Mathf.Pow(10, -6) * b;

        }
    }
    void Cwoo()
    {
        if (uni == 1)
        {
            //General
            tres();
            Cwuno();

        }
    }
    void Cwuno()
    {
        z1.text = "Ingrese la Temp";
        z2.text = "Ingrese la Presión";
        z3.text = "Ingrese la Rsw";
        u1.text = "°F";
        u2.text = "psia";
        u3.text = "ft^3/Bbl";
        u4.text = "";
        u5.text = "";
        u7.text = "psia^-1";
    }
    //Factor volumetrico del agua
    void Bwo()
    {
        if (uni == 1)
        {
            datoscuatro();
            // The formula is the same as in Boo, taking the water inputs laid out by Bwuno.
            c = d1 * Mathf.Pow(2.718182f, -d2 * (d3 - d4));
        }
    }
    void Bwoo()
    {
        if (uni == 1)
        {
            //General
            cuatro();
            Bwuno();

        }
    }
    void Bwuno()
    {
        z1.text = "Ingrese la Bwb";
        z2.text = "Ingrese la Cw";
        z3.text = "Ingrese la Presión";
        z4.text = "Ingrese la Pb";
        u1.text = "ft^3/ft^3";
        u2.text = "psia^-1";
        u3.text = "psia";
        u4.text = "psia";
        u5.text = "";
        u7.text = "ft^3/ft^3";
    }
    //Densidad del agua
    void Dwo()
    {
        if (uni == 1)
        {
            datoscuatro();
            // The formula is the same as in Doo, with d1 as the density at Pb and d2 as Cw, as
            // Dwuno labels them.
            c = d1 * Mathf.Pow(2.718182f, d2 * (d3 - d4));
        }
    }
    void Dwoo()
    {
        if (uni == 1)
        {
            //General
            cuatro();
            Dwuno();

        }
    }
    void Dwuno()
    {
        // These labels are what tell the user which field maps to d1..d4 in Dwo; changing their
        // order without changing Dwo would mislabel the inputs.
        z1.text = "Ingrese la Dwb";
        z2.text = "Ingrese la Cw";
        z3.text = "Ingrese la Presión";
        z4.text = "Ingrese la Pb";
        u1.text = "lb/ft^3";
        u2.text = "psia^-1";
        u3.text = "psia";
        u4.text = "psia";
        u5.text = "";
        u7.text = "lb/ft^3";
    }
}
