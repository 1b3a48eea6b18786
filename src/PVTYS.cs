/*
 * Computes one oil, gas or water PVT property in a Unity UI scene, using a correlation the user
 * picks. Start fills the property dropdown. Dropdown_IndexChanged stores the chosen property in
 * var and loads that property's correlation list into unidades, while Variable_Dropdown stores the
 * chosen correlation in uni. Botonaceptar then calls a per-property method that shows the needed
 * number of input rows and writes their prompts and units. Botonconvertir parses the first fields
 * into d1–d6, runs the matching formula, which leaves its answer in the static c, and prints it,
 * with b and the static aux1–aux4 carrying intermediate terms.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class PVTYS: MonoBehaviour
{
	/// <summary>
	/// Order matters: the selected index becomes var, and every dispatcher tests var against 1–15
	/// in this order, with index 0 as the heading, so inserting or moving an entry shifts every
	/// property after it.
	/// </summary>
	private List<string> names = new List<string>()
	{
		"Propiedades",
		"Presión de saturación",
        "Relación de solubilidad (og)",
		"Factor de volumen del aceite",
		"Densidad del aceite",
		"Viscosidad del aceite",
		"Tensión superficial del aceite",
		"Factor de volumen del gas",
		"Densidad relativa del gas",
		"Viscosidad del gas",
        "Factor Z",
		"Factor de volumen del agua",
		"Densidad del agua",
        "Viscosidad del agua",
		"Tensión superficial del agua",
		"Relación de solubilidad (wg)",
	};

    /// <summary>
    /// Each correlation list opens with the "Correlaciones" heading at index 0. The calculation
    /// methods compare uni with 1, 2, 3 and so on, in the same order as the entries that follow the
    /// heading.
    /// </summary>
    private List<string> Pb = new List<string>()
    {
        "Correlaciones",
        "Standing",
        "Lasater",
        "Vázquez y Beggs",
        "Glaso",

    };

    private List<string> Rs = new List<string>()
    {
        "Correlaciones",
        "Standing",
        "Lasater",
        "Vázquez y Beggs",
        "Glaso",

    };

    private List<string> Bo = new List<string>()
    {
        "Correlaciones",
        "Standing",
        "Vázquez y Beggs",
        "Glaso",
    };

    private List<string> Do = new List<string>()
    {
        "Correlaciones",
        "General",
    };

    private List<string> Viso = new List<string>()
    {
        "Correlaciones",
        "Beggs & Robinson",
        "Beal",

    };

    private List<string> Tenso = new List<string>()
    {
        "Correlaciones",
        "Abdul-Majeed, Abu Al-Soof",

    };

    private List<string> Bg = new List<string>()
    {
        "Correlaciones",
        "General",

    };

    private List<string> Yg = new List<string>()
    {
        "Correlaciones",
        "Producido (Yg)",
        "Disuelto (Ygd)",
        "Libre (Ygf)",
    };

    private List<string> Visg = new List<string>()
    {
        "Correlaciones",
        "Lee González",
    };

    private List<string> Z = new List<string>()
    {
        "Correlaciones",
        "Dranchuck & Abou-Kassem",
        "Hall-Yaborough",
        "Papay",

    };

    private List<string> Bw = new List<string>()
    {
        "Correlaciones",
        "General",

    };

    private List<string> Dw = new List<string>()
    {
        "Correlaciones",
        "General",

    };

    private List<string> Visw = new List<string>()
    {
        "Correlaciones",
        "General",

    };

    private List<string> Tenw = new List<string>()
    {
        "Correlaciones",
        "General",

    };

    private List<string> Rsw = new List<string>()
    {
        "Correlaciones",
        "Ahmed",

    };

    /// <summary>
    /// dropdown lists the properties. unidades is refilled with the chosen property's correlations.
    /// Resultado shows the formatted result.
    /// </summary>
    public Dropdown dropdown;
    public Dropdown unidades;
    public Text Resultado;


    private string InputString;

    /// <summary>
    /// a1–a6 are the input rows that uno, dos, tres, cuatro and seis show or hide. z1–z6 are their
    /// prompts, u1–u6 their unit labels, and u7 the unit of the result.
    /// </summary>
    public GameObject a1, a2, a3, a4, a5, a6;

    public Text z1, z2, z3, z4, z5, z6;
    public Text u1, u2, u3, u4, u5, u6, u7;

    /// <summary>
    /// c1–c6 hold the typed text that datosuno through datosseis parse, always starting from c1.
    /// </summary>
    public Text c1, c2, c3, c4, c5, c6;


    /// <summary>
    /// Both start at 0, which matches no branch in any dispatcher, so nothing is selected until a
    /// property and a correlation are picked.
    /// </summary>
    private int var, uni;

    /// <summary>
    /// Parsed inputs in the order of fields c1–c6. A formula reads only as many as its datos call
    /// filled; the rest keep values from earlier calculations.
    /// </summary>
    private float d1, d2, d3, d4, d5, d6;

    /// <summary>
    /// Intermediate value passed between steps of one formula. Because it is an instance field, it
    /// keeps its value from one calculation to the next until something assigns it.
    /// </summary>
    private double b;

    /// <summary>
    /// c receives each calculation's result and aux1–aux4 its intermediate terms. Being static,
    /// they are shared by every PVTYS instance and survive scene loads.
    /// </summary>
    public static double aux1, aux2,  aux3, aux4, c ;

   


    void Update()
    {
        // GetKeyDown is true only on the frame the key goes down, so one press loads the scene
        // once.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            SceneManager.LoadScene("Correlaciones");
        }
    }

    void PopulateList()
    {
        // AddOptions appends. The indices var depends on line up with names only while dropdown
        // starts with no options of its own.
        dropdown.AddOptions(names);
    }




    // Use this for initialization
    void Start()

    {
        PopulateList();

    }

    /// <summary>
    /// Each known index clears unidades before adding its list, because AddOptions appends. Index 0
    /// leaves unidades empty.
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

            unidades.AddOptions(Pb);
        }
        if (Index == 2)
        {
            unidades.ClearOptions();

            unidades.AddOptions(Rs);
        }

        if (Index == 3)
        {
            unidades.ClearOptions();

            unidades.AddOptions(Bo);
        }

        if (Index == 4)
        {
            unidades.ClearOptions();

            unidades.AddOptions(Do);
        }

        if (Index == 5)
        {
            unidades.ClearOptions();

            unidades.AddOptions(Viso);
        }

        if (Index == 6)
        {
            unidades.ClearOptions();

            unidades.AddOptions(Tenso);
        }

        if (Index == 7)
        {
            unidades.ClearOptions();

            unidades.AddOptions(Bg);
        }

        if (Index == 8)
        {
            unidades.ClearOptions();

            unidades.AddOptions(Yg);
        }

        if (Index == 9)
        {
            unidades.ClearOptions();

            unidades.AddOptions(Visg);
        }

        if (Index == 10)
        {
            unidades.ClearOptions();

            unidades.AddOptions(Z);
        }

        if (Index == 11)
        {
            unidades.ClearOptions();

            unidades.AddOptions(Bw);
        }

        if (Index == 12)
        {
            unidades.ClearOptions();

            unidades.AddOptions(Dw);
        }

        if (Index == 13)
        {
            unidades.ClearOptions();

            unidades.AddOptions(Visw);
        }

        if (Index == 14)
        {
            unidades.ClearOptions();

            unidades.AddOptions(Tenw);
        }

        if (Index == 15)
        {
            unidades.ClearOptions();

            unidades.AddOptions(Rsw);
        }




        // var is stored for any index, including 0. uni is not touched here and keeps its value
        // until Variable_Dropdown runs again.
        var = Index;
        

        Index = 0;

    }

    /// <summary>
    /// Only stores the correlation index; nothing is computed until a button is pressed.
    /// </summary>
    public void Variable_Dropdown(int valor)
    {
        uni = valor;
        valor = 0;
    }

    //Convertir

    public void Botonconvertir()
    {
        // Emptied first, so a field that doesn't parse leaves no earlier result on show.
        Resultado.text = "";
        // At most one branch matches var. Each branch picks its formula by uni and writes the
        // result to c.
        if (var == 1)
        {
            Preb();
        }

        if (var == 2)
        {
            Res();

        }

        if (var == 3)
        {
            Boil();
        }

        if (var == 4)
        {
            Doil();
        }

        if (var == 5)
        {
            Visoil();

        }

        if (var == 6)
        {
            Tensoil();
        }

        if (var == 7)
        {
            Bgo();
        }

        if (var == 8)
        {
            Ygo();
        }

        if ( var == 9)
        {
            Visgg();
        }

        if (var == 10)
        {
            Factz();
        }

        if (var == 11)
        {
            Bww();

        }

        if (var == 12)
        {
            Dww();
        }

        if (var == 13)
        {
            Visww();
        }

        if (var == 14)
        {
            Tenww();
        }

        if (var == 15)
        {
            Rsww();
        }


        // "f4" formats with four decimals in the current culture, so 2416.3 shows as 2416.3000.
        Resultado.text = c.ToString("f4");
        
    }

    //Aceptar

    public void Botonaceptar()
    {
        // Only prepares the form: each handler shows rows and sets labels but reads no input. It
        // needs to run before Botonconvertir so that the visible fields match what the formula
        // parses.
        if (var == 1)
        {
            Prebo();
        }

        if (var == 2)
        {
            Reso();

        }

        if (var == 3)
        {
            Boilo();
        }

        if (var == 4)
        {
            Doilo();
        }

        if (var == 5)
        {
            Visoilo();

        }

        if (var == 6)
        {
            Tensoilo();
        }

        if (var == 7)
        {
            Bgoo();
        }

        if (var == 8)
        {
            Ygoo();
        }

        if (var == 9)
        {
            Visggo();
        }

        if (var == 10)
        {
            Factorz();
        }

        if (var == 11)
        {
            Bwo();

        }

        if (var == 12)
        {
            Dwo();
        }

        if (var == 13)
        {
            Viswww();
        }

        if (var == 14)
        {
            Tenwww();
        }

        if (var == 15)
        {
            Rswww();
        }
    }

    /// <summary>
    /// float.Parse follows the current culture's decimal separator and throws FormatException on
    /// empty or non-numeric text.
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

    /// <summary>
    /// Used by the branches whose form is built with seis; in those forms c5 and c6 hold separator
    /// pressure and separator temperature.
    /// </summary>
    void datosseis()
    {
        
        d1 = float.Parse(c1.text);
        d2 = float.Parse(c2.text);
        d3 = float.Parse(c3.text);
        d4 = float.Parse(c4.text);
        d5 = float.Parse(c5.text);
        d6 = float.Parse(c6.text);
    }

    //Convertir: Presion de Burbuja

    void Preb()
    {
        if (uni == 1)
        {
            datoscuatro();

            // Inputs: d1 Rs, d2 Yg, d3 °API, d4 °F. Example: Rs 500, Yg 0.8, 30 °API, 200 °F gives
            // b ≈ 134.1 and c ≈ 2416.
            b = Mathf.Pow(d1 / d2, 0.83F) * Mathf.Pow(10, -0.0125F * d3 + 0.00091F * d4);

            c = 18.2 * (b - 1.4);


        }

        if (uni == 2)
        {
            datoscuatro();

            // Oil specific gravity from °API: 30 °API gives 141.5 / 161.5 ≈ 0.876.
            aux1 = (141.5 / (131.5 + d3));

            // The first fit is used below 40.1 °API and the second above 40. Between 40 and 40.1
            // the second formula wins.
            if (d3 < 40.1)
            {
                b = (63.506 - d3) / 0.0996;
            }

            if (d3 > 40)
            {
                b = Mathf.Pow(1048.33f / d3, 1.6736f);
            }



            // Of the form x/(x+y) with x = d1/379.3, so for positive inputs it lies between 0 and
            // 1. It feeds the cubic in aux3.
            aux2 = ((d1 / 379.3) / (d1 / 379.3 + (350 * aux1)/ b));

            aux3 = 5.043 * Mathf.Pow((float)aux2, 3) + 3.10526 * Mathf.Pow((float)aux2, 2) + 1.36226 * aux2 + 0.119118;

            // The cubic is scaled by absolute temperature (°F + 460) and divided by the gas
            // gravity d2.
            c = aux3 * (d4 + 460) / d2;
        }


        if (uni == 3)
        {
            datosseis();

            // Exactly 30 °API takes the else constants. aux1 is the multiplier, aux2 the outer
            // exponent and aux3 the temperature coefficient used in the line that computes c.
            if (  d3  > 30 ) { aux1 = 56.18f; aux2 = 0.84246f; aux3 = 10.393f; }
            else { aux1 = 27.624f; aux2 = 0.914328f; aux3= 11.172f;}

            // Corrects the gas gravity for separator pressure d5 and temperature d6. At d5 = 114.7
            // the log is 0 and aux4 equals d2; d5 must be positive for Log10 to be finite.
            aux4 = d2 * (1+5.912 * Mathf.Pow(10,-5) * d3 * d6 * Mathf.Log10(d5 / 114.7f));

            c = Mathf.Pow((float)aux1 * (d1 / (float)(aux4)) * Mathf.Pow(10, (float)(-aux3) * d3 / (d4+460)),(float)aux2);

        }

        if (uni == 4)
        {
            datoscuatro();

            aux1 = Mathf.Pow(d1 / d2, 0.816f) * (Mathf.Pow(d4, 0.172f) / Mathf.Pow(d3, 0.989f));
            // log10 of the result is a quadratic in log10(aux1), so aux1 must be positive. With
            // aux1 = 10 the exponent is 1.7669 + 1.7447 − 0.30218 = 3.2094, about 1620.
            c = Mathf.Pow(10, (float)(1.7669f + 1.7447f * Mathf.Log10((float)aux1) - 0.30218f * (Mathf.Pow(Mathf.Log10((float)aux1) , 2))));
        }
    }

    //Aceptar: Presion de Burbuja

    void Prebo()
    {
        // Branches 1, 2 and 4 share the four-field form SLG; branch 3 adds separator pressure and
        // temperature through VNB. SLG writes only z1–z4, so z5 and z6 keep their earlier text.
        if (uni == 1)
        {
            SLG();
            cuatro();
        }

        if (uni == 2)
        {
            SLG();
            cuatro();
        }

        if (uni == 3)
        {
            VNB();
            seis();
        }

        if (uni == 4)
        {
            SLG();
            cuatro();
        }


    }

    void SLG()
    {
        z1.text = "Ingrese la Rs o RGA";
        z2.text = "Ingrese la Yg";
        z3.text = "Ingrese la °API";
        z4.text = "Ingrese la Temperatura";

        u1.text = "ft^3/in^2";
        u2.text = "[1]";
        u3.text = "°API";
        u4.text = "°F";
        u5.text = "";
        u6.text = "";
        u7.text = "lb/in^2";
    }

    void VNB()
    {
        z1.text = "Ingrese la Rs o RGA";
        z2.text = "Ingrese la Yg";
        z3.text = "Ingrese la °API";
        z4.text = "Ingrese la Temperatura";
        z5.text = "Ingrese la P. Separador";
        z6.text = "Ingrese la T. Separador";

        u1.text = "ft^3/in^2";
        u2.text = "[1]";
        u3.text = "°API";
        u4.text = "°F";
        u5.text = "lb/in^2";
        u6.text = "°F";
        u7.text = "lb/in^2";
    }

    //Convertir: Rs

    void Res()
    {
        if (uni == 1)
        {
            datoscuatro();

            // Solves Preb branch 1 for Rs: d1 is now pressure, p/18.2 + 1.4 recovers b, and 1.2048
            // ≈ 1/0.83 undoes that exponent.
            c = d2 * Mathf.Pow(((d1 / 18.2f)+1.4f) * Mathf.Pow(10, 0.0125f * d3 - 0.00091f * d4), 1.2048f);
        }

        if (uni == 2)
        {
            datoscuatro();

            aux1 = (141.5 / (131.5 + d3));

            // Between 40 and 40.1 °API both conditions hold, and the second formula overwrites the
            // first.
            if (d3 > 14.9 && d3 < 40.1)
            {
                b = (63.506 - d3) / 0.0996;
            }

            if (d3 > 40 && d3 < 55.1)
            {
                b = Mathf.Pow(1048.33f / d3, 1.6736f);
            }


            // aux2 = p·Yg / (°F + 460). Up to 7 the cubic gives aux3; above 7, aux3 is fixed at
            // 0.88.
            aux2 = d1 * d2 / (d4 + 460);

            if (aux2 <= 7)
            {
                aux3 = 0.00419545 * Mathf.Pow((float)aux2, 3) - 591.428 * Mathf.Pow(10, -4) * Mathf.Pow((float)aux2, 2) + 334.519 * Mathf.Pow(10, -3) * aux2 + 169.879 * Mathf.Pow(10, -4);
            }
            else
            {
                aux3 = 0.88;
            }

            // Inverts the fraction used in Preb branch 2, since 132755 = 379.3 × 350. aux3 must
            // stay below 1; with 0.88 the divisor is b·0.12.
            c = 132755 * aux1 * aux3 / (b*(1-aux3));
        }


        if (uni == 3)
        {

            datosseis();

            // Exactly 30 °API takes the else constants.
            if (d3 > 30) { aux1 = 0.0178; aux2 = 1.187; aux3 = 23.931;}
            else { aux1 = 0.0362; aux2 = 1.0937; aux3 = 25.724; }

            // Same separator correction of the gas gravity as in Preb branch 3.
            aux4 = d2 * (1 + 5.912 * Mathf.Pow(10, -5) * d3 * d6 * Mathf.Log10(d5 / 114.7f));

            // The float constant is e, so c = aux4·aux1·p^aux2·exp(aux3·API / T°R).
            c = aux4 * aux1 * Mathf.Pow(d1, (float)aux2) * Mathf.Pow(2.71828182845904523536F, (float)aux3 * d3 / (d4+460));

        }

        if (uni == 4)
        {
            datoscuatro();

            // Above 20 °API the temperature exponent is 0.13; at 20 or below it is 0.172.
            if ( d3 > 20 ) { aux1 = 0.13; } 
            else { aux1 = 0.172; }
            
            // The square root is real only while 3.3093·log10(p) ≤ 14.1811, that is p up to about
            // 19,300. Beyond that Mathf.Pow returns NaN, and so does c.
            aux2 = Mathf.Pow(10, 2.8869f - Mathf.Pow((14.1811f - 3.3093f * Mathf.Log10(d1)), 0.5f));

            // 1.2255 ≈ 1/0.816, the inverse of the exponent on Rs/Yg in Preb branch 4.
            c = d2 * Mathf.Pow(((float)aux2 * Mathf.Pow(d3,0.989f) / Mathf.Pow(d4, (float)aux1)), 1.2255f);
        }
    }

    //Aceptar: Rs

    void Reso()
    {
        // Same row split as Prebo, but the labels ask for pressure instead of Rs, and u7 shows the
        // Rs unit.
        if (uni == 1)
        {
            cuatro();
            SLGG();
        }

        if (uni == 2)
        {
            cuatro();
            SLGG();
        }

        if (uni == 3)
        {
            seis();
            VNBB();
        }

        if (uni == 4)
        {
            cuatro();
            SLGG();
        }

    }


    void SLGG()
    {
        z1.text = "Ingrese la Presión";
        z2.text = "Ingrese la Yg";
        z3.text = "Ingrese la °API";
        z4.text = "Ingrese la Temperatura";

        u1.text = "lb/in^2";
        u2.text = "[1]";
        u3.text = "°API";
        u4.text = "°F";
        u5.text = "";
        u6.text = "";
        u7.text = "ft^3/in^2";
    }

    void VNBB()
    {
        z1.text = "Ingrese la Presión";
        z2.text = "Ingrese la Yg";
        z3.text = "Ingrese la °API";
        z4.text = "Ingrese la Temperatura";
        z5.text = "Ingrese la P. Separador";
        z6.text = "Ingrese la T. Separador";

        u1.text = "lb/in^2";
        u2.text = "[1]";
        u3.text = "°API";
        u4.text = "°F";
        u5.text = "lb/in^2";
        u6.text = "°F";
        u7.text = "ft^3/in^2";
    }

    //Convertir: Factor de Volumen del Aceite (Bo)

    void Boil()
    {
        if (uni == 1)
        {
            datoscuatro();

            aux1 = 141.5 / (131.5 + d3);


            // Example: Rs 500, Yg 0.8, γo 0.876, 200 °F gives 500·0.956 + 250 ≈ 728. Raised to 1.2
            // that is about 2719, so Bo ≈ 0.9759 + 0.326 = 1.302.
            c = 0.9759 + 0.00012 * Mathf.Pow(d1 * Mathf.Pow(d2 / (float)(aux1), 0.5f) + 1.25F * d4, 1.2f);

        }

        if (uni == 2)
        {
            datosseis();

            // Exactly 30 °API takes the else constants. aux1 multiplies Rs, aux2 the temperature
            // term and aux3 the Rs-times-temperature term.
            if (d3 > 30F) { aux1 = 4.670 * Mathf.Pow(10, -4); aux2 = 1.1 * Mathf.Pow(10, -5); aux3 = 1.337 * Mathf.Pow(10, -9); }
            else { aux1 = 4.677 * Mathf.Pow(10, -4) ; aux2 = 1.751 * Mathf.Pow(10, -5); aux3 = -1.811 * Mathf.Pow(10, -8) ; }

            aux4 = d2 * (1 + 5.912 * Mathf.Pow(10, -5) * d3 * d6 * Mathf.Log10(d5 / 114.7f));

            // At 60 °F both temperature terms vanish and Bo = 1 + aux1·Rs. d3/aux4 is °API over
            // the corrected gas gravity.
            c = 1 + aux1 * d1 + aux2 * (d4 - 60) * (d3/aux4) + aux3 * d1 * (d4 - 60) * (d3 / aux4);

        }

        if (uni == 3)
        {
            datoscuatro();

            aux1 = 141.5 / (131.5 + d3);


            // aux2 must be positive for Log10, because log10(Bo − 1) is taken as a quadratic in
            // log10(aux2).
            aux2 = d1 * Mathf.Pow((d2 / (float)(aux1)), 0.526f) + 0.968 * d4;

            c = 1f + Mathf.Pow(10, -6.58511F + 2.9139F * Mathf.Log10((float)aux2) - 0.27683F * Mathf.Pow(Mathf.Log10((float)aux2), 2));
        }
    }

    //Aceptar: Bo

    void Boilo()
    {
        if (uni == 1)
        {
            cuatro();
            SLGB();
        }

        // Only branch 2 needs the separator rows.
        if (uni == 2)
        {
            seis();
            VNBBO();
        }

        if (uni == 3)
        {
            cuatro();
            SLGB();
        }


    }

    void SLGB()
    {
        z1.text = "Ingrese la Rs";
        z2.text = "Ingrese la Yg";
        z3.text = "Ingrese la °API";
        z4.text = "Ingrese la Temperatura";

        u1.text = "ft^3/in^2";
        u2.text = "[1]";
        u3.text = "°API";
        u4.text = "°F";
        u5.text = "";
        u6.text = "";
        u7.text = "ft^3/ft^3";
    }

    void VNBBO()
    {
        z1.text = "Ingrese la Rs";
        z2.text = "Ingrese la Yg";
        z3.text = "Ingrese la °API";
        z4.text = "Ingrese la Temperatura";
        z5.text = "Ingrese la P. Separador";
        z6.text = "Ingrese la T. Separador";

        u1.text = "ft^3/in^2";
        u2.text = "[1]";
        u3.text = "°API";
        u4.text = "°F";
        u5.text = "lb/in^2";
        u6.text = "°F";
        u7.text = "ft^3/ft^3";
    }

    //Convertir: Densidad del Aceite

    void Doil()
    {
        if (uni == 1)
        {
            

            datoscuatro();

            b = 141.5 / (131.5 + d3);

            // 62.4 is the water density in lb/ft³. Example: 30 °API (γo 0.876), Rs 500, Yg 0.8, Bo
            // 1.2 gives (54.67 + 5.45) / 1.2 ≈ 50.1.
            c = (62.4 * b + 0.01362 * d1 * d2) / d4;
        }
        
    }

    //Aceptar: Do

    void Doilo()
    {
        if (uni == 1)
        {
            cuatro();
            Gen();
        }
    }

    void Gen()
    {
        z1.text = "Ingrese la Rs";
        z2.text = "Ingrese la Yg";
        z3.text = "Ingrese la °API";
        // The fourth input here is Bo rather than temperature, so d4 is the divisor in Doil.
        z4.text = "Ingrese la Bo";

        u1.text = "ft^3/in^2";
        u2.text = "[1]";
        u3.text = "°API";
        u4.text = "ft^3/ft^3";
        u5.text = "";
        u6.text = "";
        u7.text = "lb/ft^3";
    }

    //Convertir: Visoil

    void Visoil()
    {
        if ( uni == 1)
        {
            datosdos();

            // At Rs = 0, aux1 = 10.715·100^−0.515 ≈ 1.0 and b = 5.44·150^−0.338 ≈ 1.0, so c stays
            // close to the entered Visob.
            aux1 = 10.715 * Mathf.Pow(d1+100,-0.515f);

            b = 5.44 * Mathf.Pow(d1+150,-0.338f);

            c = aux1 * Mathf.Pow(d2,(float)b);
        }

        if (uni == 2)
        {


            datosdos();

            // At Rs = 0, aux1 = 0.2 + 0.8 = 1 and b = 0.65 + 0.25 + 0.062 = 0.962, so c =
            // Visob^0.962.
            aux1 = 0.2F * Mathf.Pow(10, (2.2F * Mathf.Pow(10, -7) * d1 * d1 - 7.4F * Mathf.Pow(10, -4) * d1)) + 0.8F * Mathf.Pow(10, -0.00081F * d1);
            b = 0.65 / Mathf.Pow(10, 8.62F * Mathf.Pow(10, -5) * d1) + 0.25F / Mathf.Pow(10, 1.10f * Mathf.Pow(10, -3) * d1) + 0.062f / Mathf.Pow(10, 3.74f * Mathf.Pow(10, -3) * d1);
            c = aux1 * Mathf.Pow(d2,(float)b);


        }
    }

    void Visoilo()
    {

        if (uni == 1)
        {
            dos();
            Visooo();
        }

        if (uni == 2)
        {
            dos();
            Visooo();
        }
    }

    void Visooo()
    {
        z1.text = "Ingrese la Rs";
        z2.text = "Ingrese la Visob";

        u1.text = "ft^3/in^2";
        u2.text = "cP";
        u3.text = "";
        u4.text = "";
        u5.text = "";
        u6.text = "";
        u7.text = "cP";
    }



    //Convertir: Tensoil

    void Tensoil()
    {
        if (uni == 1)
        {


            datostres();

            // aux1 depends only on temperature in °C. aux2 scales it by a term linear in °API, and
            // at Rs = 0 the result equals aux2.
            aux1 = 1.11591 - 0.00305 * d1;

            aux2 = aux1 * (38.085 - 0.259 * d2);

            // Below 50 m³/m³ the reciprocal factor applies; at 50 and above, the power form does.
            if ( d3 < 50 )
            {
	            c = aux2 * (1/(1 + 0.02549 * Mathf.Pow(d3,1.0157f)));
            }
            else
            {
	            c = aux2 * (32.0436 * Mathf.Pow(d3,-1.1367f));
            }
        }
    }

    //Aceptar: Tensoil

    void Tensoilo()
    {
        if (uni == 1)
        {
            Tensos();
            tres();

        }
    }

    void Tensos()
    {
        // Unlike the other forms, this one takes temperature in °C and Rs in m³/m³, matching
        // Tensoil's coefficients.
        z1.text = "Ingrese la T";
        z2.text = "Ingrese la °API";
        z3.text = "Ingrese la Rs";

        u1.text = "°C";
        u2.text = "[1]";
        u3.text = "m3/m3";
        u4.text = "";
        u5.text = "";
        u6.text = "";
        u7.text = "dina/cm";
    }

    //Convertir: Bgo

    void Bgo()
    {
        if (uni == 1)
        {
            datostres();

            // Example: Z 0.9, 200 °F, 1000 psia gives 0.02825 · 0.9 · 660 / 1000 ≈ 0.0168.
            c = 0.02825 * d1 * (d2+460)/d3;
        }
    }

    void Bgoo()
    {
        if (uni == 1)
        {
            tres();
            Bgos();
        }
    }

    void Bgos()
    {
        z1.text = "Ingrese la Z";
        z2.text = "Ingrese la T";
        z3.text = "Ingrese la P";

        u1.text = "[1]";
        u2.text = "°F";
        u3.text = "psia";
        u4.text = "";
        u5.text = "";
        u6.text = "";
        u7.text = "ft3/ft3";
    }

    //Convertir: Ygo

    void Ygo()
    {
        if (uni == 1)
        {
            datosuno();

            // Divides by the molecular weight of air: 20 gives 0.690.
            c = d1 / 28.97;

        }

        if (uni == 2)
        {
            datosdos();

             // At Rs = 0 this reduces to 0.25 + 0.02·API.
             c = 0.25 + 0.02 * d2 + d1 * Mathf.Pow(10, -6) * (0.6874 - 3.5864 * d2);
        }

        if (uni == 3)
        {
            datoscuatro();

            // Float division, so equal third and fourth inputs give infinity or NaN rather than an
            // exception.
            c = (d2 - d1) / (d3 - d4);

        }
    }

    void Ygoo()
    {
        // The three branches use one, two and four rows.
        if (uni == 1)
        {
            uno();
            Ygouno();
        }

        if (uni == 2)
        {
            dos();
            Ygodos();
        }

        if (uni == 3)
        {
            cuatro();
            Ygocuatro();
        }
    }

    void Ygouno()
    {
        
        z1.text = "Ingrese el PM";

        u1.text = "[1]";
        u2.text = "";
        u3.text = "";
        u4.text = "";
        u5.text = "";
        u6.text = "";
        u7.text = "[1]";
    }

    void Ygodos()
    {

        z1.text = "Ingrese la Rs";
        z2.text = "Ingrese la °API";

        u1.text = "ft3/Bbl";
        u2.text = "(1)";
        u3.text = "";
        u4.text = "";
        u5.text = "";
        u6.text = "";
        u7.text = "[1]";
    }

    void Ygocuatro()
    {

        z1.text = "Ingrese la Rs(Ygd)";
        z2.text = "Ingrese la RGA(Yg)";
        z3.text = "Ingrese la Rs";
        z4.text = "Ingrese la RGS";

        u1.text = "ft3/Bbl";
        u2.text = "ft3/Bbl";
        u3.text = "ft3/Bbl";
        u4.text = "ft3/Bbl";
        u5.text = "";
        u6.text = "";
        u7.text = "[1]";
    }

    //Convertir: Visgg

    void Visgg()
    {
        if (uni == 1)
        {
            datostres();

            // Temperature is converted to °R here. aux1 scales the result, aux2 is the exponent
            // factor, and aux3 = 2.4 − 0.2·aux2 is the power on density.
            aux1 = (9.4 + 0.5794*d2) * Mathf.Pow(d3+460,1.5f) / (209 + 550.4 * d2 + (d3 + 460));

            aux2 = 3.5 + 986 / (d3+460) + 0.2897 * d2;

            aux3 = 2.4 - 0.2 * aux2;

            // d1 / 62.428 turns lb/ft³ into g/cm³. The result is aux1·10⁻⁴·exp(aux2·ρ^aux3) in cP.
            c = aux1 *Mathf.Pow(10, -4)* Mathf.Pow(  2.718182f, (float)aux2 * Mathf.Pow(d1 / 62.428f, (float)aux3));
        }
    }

    void Visggo()
    {
        if (uni == 1)
        {
            tres();
            Visgt();
        }
    }

    void Visgt()
    {
        z1.text = "Ingrese la Den.Gas";
        z2.text = "Ingrese la Ygf";
        z3.text = "Ingrese la T";

        u1.text = "lb/ft3";
        u2.text = "[1]";
        u3.text = "°F";
        u4.text = "";
        u5.text = "";
        u6.text = "";
        u7.text = "cP";
    }

    //Convertir: Z

    void Factz()
    {
        if (uni == 1)
        {
            

            datosdos();

            // Inside this block, a1–a6 are local floats that hide the GameObject fields of the
            // same names.
            float a1 = 0.3265f;
            float a2 = -1.07f;
            float a3 = -0.5339f;
            float a4 = 0.01569f;
            float a5 = -0.05165f;
            float a6 = 0.5475f;
            float a7 = -0.7361f;
            float a8 = 0.1844f;
            float a9 = 0.1056f;
            float a10 = 0.6134f;
            float a11 = 0.721f;
            float zc = 1f;
            float resta, Tpr, Ppr;
            float error = 0.0001F;
            // resta = 1 forces the first pass. zc starts at 1 and is refined by Newton steps until
            // |zc − f| ≤ 0.0001.
            resta = 1;
            Ppr = d1;
            Tpr = d2;

            while (resta > error)
            {
                double A, B, C, D, aResta, funcionf, derivada;
                // Reduced density from the current guess: 0.27·Ppr / (zc·Tpr).
                double den = 0.27 * (Ppr / (zc * Tpr));

                A = a1 + a2 / Tpr + a3 / Mathf.Pow(Tpr, 3) + a4 / Mathf.Pow(Tpr, 4) + a5 / Mathf.Pow(Tpr, 5);
                B = a6 + a7 / Tpr + a8 / Mathf.Pow(Tpr, 2);
                C = a9 * (a7 / Tpr + a8 / Mathf.Pow(Tpr, 2));
                D = a10 * (1 + a11 * Mathf.Pow((float)den, 2)) * ((Mathf.Pow((float)den, 2) / Mathf.Pow(Tpr, 3)) * Mathf.Pow(2.718182f, -a11 * Mathf.Pow((float)den, 2)));

                funcionf = 1 + A * den + B * Mathf.Pow((float)den, 2) - C * Mathf.Pow((float)den, 5) + D;

                resta = Mathf.Abs(zc - (float)funcionf);
                if (resta > error)
                {

                    aResta = zc - funcionf;

                    derivada = 1 + A * den / zc + 2 * B * Mathf.Pow((float)den, 2) / zc - 1 * (5 * C * Mathf.Pow((float)den, 5)) / zc;
                    derivada = derivada + 2 * a10 * Mathf.Pow((float)den, 2) / (Mathf.Pow(Tpr, 3) * zc) * (1 + a11 * Mathf.Pow((float)den, 2) - 1 * Mathf.Pow(a11 * Mathf.Pow((float)den, 2), 2) * Mathf.Pow(2.718182f, -1 * a11 * Mathf.Pow((float)den, 2)));
                    // Newton step on g(zc) = zc − f(zc), using the analytic slope just built.
                    zc = zc - ((float)aResta / (float)derivada);
                }
                else
                {
                    // c takes the last f, which lies within 0.0001 of zc; this pass leaves resta ≤
                    // error and ends the loop.
                    c = funcionf;

                }

            }
            
        }


        if (uni == 2)
        {
            

            datosdos();

            const float zc = 1F;
            const float error = 0.000001F;
            float dif = 1F;
            // propseudo is 1/Tpr. The starting e is the reduced density that z = 1 would give.
            double propseudo = 1 / d2;
            double Ppr = d1;

            double A = -0.06125 * Ppr * propseudo * Mathf.Pow(2.718182f, -1.2F * Mathf.Pow(1 - (float)propseudo, 2));

            double a = 14.76 * propseudo - 9.76 * Mathf.Pow((float)propseudo, 2) + 4.58 * Mathf.Pow((float)propseudo, 3);

            double mod = 90.7 * propseudo - 242.2 * Mathf.Pow((float)propseudo, 2) + 42.4 * Mathf.Pow((float)propseudo, 3);

            double exponente = 2.18 + 2.82 * propseudo;
            double funcion, adenominador, aDelta;
            double e = 0.06125 / zc * Ppr * propseudo * Mathf.Pow(2.718182f, -1.2F * Mathf.Pow(1 - (float)propseudo, 2));

            while (dif > error)
            {
                // funcion is the residual in e and adenominador its derivative. Mathf works in
                // float, so each term is rounded to float even though e is double.
                funcion = A + (e + Mathf.Pow((float)e, 2) + Mathf.Pow((float)e, 3) - Mathf.Pow((float)e, 4)) / Mathf.Pow(1 - (float)e, 3) - a * Mathf.Pow((float)e, 2) + mod * Mathf.Pow((float)e, (float)exponente);
                adenominador = (1 + 4 * e + 4 * Mathf.Pow((float)e, 2) - 4 * Mathf.Pow((float)e, 3) + Mathf.Pow((float)e, 4)) / Mathf.Pow(1 - (float)e, 4) - 2 * a * e + mod * exponente * Mathf.Pow((float)e, (float)exponente - 1);
                aDelta = e - funcion / adenominador;
                // Stops once one Newton step moves e by 0.000001 or less. The last aDelta is not
                // stored in e, and c uses the previous e.
                dif = Mathf.Abs((float)aDelta - (float)e);

                if (dif > error)
                {
                    e = aDelta;

                }

                else
                {
                    c = 0.06125 * Ppr * propseudo / e * Mathf.Pow(2.718182f, -1.2F * Mathf.Pow(1 - (float)propseudo, 2));

                }

            }


        }

        if (uni == 3)
        {
            datosdos();

            // Example: Ppr 2, Tpr 1.5 gives 1 − 7.06/29.65 + 1.096/16.73 ≈ 1 − 0.238 + 0.066 =
            // 0.827.
            c = 1 - 3.53 * d1 / Mathf.Pow(10,0.9813F * d2) + 0.274 * Mathf.Pow(d1, 2) / Mathf.Pow(10, 0.8157F * d2);

        }


    }

    void Factorz()
    {
        if (uni == 1)
        {
            // All three Z correlations read Ppr and Tpr, so they share one two-row form.
            dos();
            zuno();
        }

        if (uni == 2)
        {
            dos();
            zuno();
        }

        if (uni == 3)
        {
            dos();
            zuno();
        }
    }

    void zuno()
    {
        z1.text = "Ingrese la Ppr";
        z2.text = "Ingrese la Tpr";

        u1.text = "[1]";
        u2.text = "[1]";
        u3.text = "";
        u4.text = "";
        u5.text = "";
        u6.text = "";
        u7.text = "[1]";
    }

    void Bww()
    {
        if (uni == 1)
        {
            datosdos();

            // Example: 200 °F, 3000 psia gives 1 + 0.0168 + 0.0196 − 0.0100 ≈ 1.026.
            c =1 + 1.2 * Mathf.Pow(10, -4) * (d1 - 60) + 1 * Mathf.Pow(10, -6) * Mathf.Pow(d1 - 60, 2) - 3.33 * Mathf.Pow(10, -6) * d2;
        }
    }

    void Bwo()
    {
        if (uni == 1)
        {
            dos();
            Bwuno();
        }
    }

    void Bwuno()
    {
        z1.text = "Ingrese la Temp";
        z2.text = "Ingrese la Presión";

        u1.text = "°F";
        u2.text = "psia";
        u3.text = "";
        u4.text = "";
        u5.text = "";
        u6.text = "";
        u7.text = "ft3/ft3";
    }

    void Dww()
    {
        if (uni == 1)
        {
            datosuno();

            // Example: Bw 1.02 gives 62.4 / 1.02 ≈ 61.2.
            c = 62.4 / d1;
        }
    }

    void Dwo()
    {
        if (uni == 1)
        {
            uno();
            Dwuno();
        }
    }

    void Dwuno()
    {
        z1.text = "Ingrese la Bw";

        u1.text = "ft3/ft3";
        u2.text = "";
        u3.text = "";
        u4.text = "";
        u5.text = "";
        u6.text = "";
        u7.text = "lbm/ft3";
    }

    void Visww()
    {
        if (uni == 1)
        {
            datosdos();

            aux1 = -0.04518 + 0.009313 * d1 - 0.000393 * Mathf.Pow(d1, 2);

            aux2 = 70.634 + 0.09576 * Mathf.Pow(d1, 2);

            // d1 is salinity and d2 temperature. At 0 % and 200 °F: −0.0452 + 70.634/200 ≈ 0.308.
            c = aux1 + aux2 / d2;
        }

    }

    void Viswww()
    {
        if (uni == 1)
        {
            dos();
            Viswuno();
        }
    }

    void Viswuno()
    {
        z1.text = "Ingrese el %NaCl";
        z2.text = "Ingrese la Temp";

        u1.text = "% Mol";
        u2.text = "°F";
        u3.text = "";
        u4.text = "";
        u5.text = "";
        u6.text = "";
        u7.text = "cP";
    }

    void Tenww()
    {
        if (uni == 1)
        {
            datosdos();

            aux1 = 52.6 - 0.006 * d1;

            aux2 = 76 * Mathf.Pow(2.718182f, -0.00025f * d1);

            // A linear blend in temperature between aux2 at 74 °F, where the factor is 206/206 =
            // 1, and aux1 at 280 °F, where it is 0.
            c = (280 - d2) / 206 * (aux2 - aux1) + aux1;
        }
    }

    void Tenwww()
    {
        if (uni == 1)
        {
            dos();
            Tenwuno();
        }
    }

    void Tenwuno()
    {
        z1.text = "Ingrese la Presión";
        z2.text = "Ingrese la Temp";

        u1.text = "psia";
        u2.text = "°F";
        u3.text = "";
        u4.text = "";
        u5.text = "";
        u6.text = "";
        u7.text = "dina/cm";
    }

    void Rsww()
    {
        if (uni == 1)
        {
            datosdos();

            aux1 = 2.12 + 3.45 * Mathf.Pow(10, -3) * d2 - 3.59 * Mathf.Pow(10, -5) * Mathf.Pow(d2,2);

            aux2 = 0.0107 - 5.26 * Mathf.Pow(10, -5) * d2 + 1.48 * Mathf.Pow(10, -7) * Mathf.Pow(d2, 2);

            aux3 = -8.75 * Mathf.Pow(10, -7) + 3.9 * Mathf.Pow(10, -9) * d2 - 1.02 * Mathf.Pow(10, -11) * Mathf.Pow(d2, 2);

            // A quadratic in pressure whose coefficients depend on temperature. At p = 0 and 200
            // °F it gives aux1 = 2.12 + 0.69 − 1.436 ≈ 1.374.
            c = aux1 + aux2 * d1 + aux3 * Mathf.Pow(d1,2);
        }
    }

    void Rswww()
    {
        if (uni == 1)
        {
            dos();
            Rswuno();
        }
    }

    void Rswuno()
    {
        z1.text = "Ingrese la Presión";
        z2.text = "Ingrese la Temp";

        u1.text = "psia";
        u2.text = "°F";
        u3.text = "";
        u4.text = "";
        u5.text = "";
        u6.text = "";
        u7.text = "ft3/Bbl";
    }

    /// <summary>
    /// Each row helper (uno, dos, tres, cuatro, seis) shows the first n rows and hides the rest, so
    /// a form never keeps rows from a larger one chosen before.
    /// </summary>
    void uno()
    {
        a1.gameObject.SetActive(true);
        a2.gameObject.SetActive(false);
        a3.gameObject.SetActive(false);
        a4.gameObject.SetActive(false);
        a5.gameObject.SetActive(false);
        a6.gameObject.SetActive(false);
    }

    void dos()
    {
        a1.gameObject.SetActive(true);
        a2.gameObject.SetActive(true);
        a3.gameObject.SetActive(false);
        a4.gameObject.SetActive(false);
        a5.gameObject.SetActive(false);
        a6.gameObject.SetActive(false);
    }

    void tres()
    {
        a1.gameObject.SetActive(true);
        a2.gameObject.SetActive(true);
        a3.gameObject.SetActive(true);
        a4.gameObject.SetActive(false);
        a5.gameObject.SetActive(false);
        a6.gameObject.SetActive(false);
    }

    void cuatro()
    {
        a1.gameObject.SetActive(true);
        a2.gameObject.SetActive(true);
        a3.gameObject.SetActive(true);
        a4.gameObject.SetActive(true);
        a5.gameObject.SetActive(false);
        a6.gameObject.SetActive(false);
    }

    void seis()
    {
        a1.gameObject.SetActive(true);
        a2.gameObject.SetActive(true);
        a3.gameObject.SetActive(true);
        a4.gameObject.SetActive(true);
        a5.gameObject.SetActive(true);
        a6.gameObject.SetActive(true);
    }


}
