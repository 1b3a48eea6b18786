using System.Collections.Generic;
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class Conversor : MonoBehaviour
{
    /// <summary>
    /// Position in this list is the property code. Index 0 is the prompt, and 1–16 must stay in the
    /// same order as the branches in Dropdown_IndexChanged and Botonconvertir.
    /// </summary>
    private List<string> names = new List<string>() { "Seleccione la propiedad", "Temperatura", "Volumen", "Área", "Permeabilidad", "Presión", "Aceleración", "Densidad", "Energía", "Calor", "Trabajo",
                                                     "Longitud", "Masa", "Potencia", "Volumen especifico", "Viscosidad", "Velocidad" };

    /// <summary>
    /// In every unit list, element 0 is the "Unidades" placeholder. Element i matches branch uni ==
    /// i in the property's conversion method. Inserting or reordering an entry shifts every later
    /// pair onto the wrong formula unless the branches are renumbered too.
    /// </summary>
    List<string> Temperatura = new List<string>() { "Unidades", "°C > °F", "°C > °R", "°C > K",
                                                    "°F > °C", "°F > °R", "°F > K",
                                                    "°R > °C", "°R > °F", "°R > K",
                                                    "K > °C", "K > °F", "K > °R" };

    List<string> Volumen = new List<string>() { "Unidades", "m3 > ft3", "m3 > bbl", "m3 > litros",
                                                "ft3 > m3", "ft3 > bbl", "ft3 > litros",
                                                "bbl > m3", "bbl > ft3", "bbl > litros",
                                                "litros > m3", "litros > ft3", "litros > bbl" };

    List<string> Area = new List<string>() { "Unidades", "m2 > ft2", "m2 > cm2", "m2 > in2", "m2 > Acres",
                                             "ft2 > m2", "ft2 > cm2", "ft2 > in2", "ft2 > Acres",
                                             "cm2 > m2", "cm2 > ft2", "cm2 > in2", "cm2 > Acres",
                                             "in2 > m2", "in2 > cm2", "in2 > ft2", "in2 > Acres",
                                             "Acres > m2", "Acres > cm2", "Acres > ft2", "Acres > in2" };

    List<string> Permeabilidad = new List<string>() { "Unidades", "mD > Darcy", "mD > m2",
                                                      "Darcy > mD", "Darcy > m2",
                                                      "m2 > mD", "m2 > Darcy" };

    List<string> Presion = new List<string>() { "Unidades", "Psi > Kpa", "Psi > kg/cm2", "Psi > atm", "Psi > mmHg",
                                                "Kpa > Psi", "Kpa > kg/cm2", "Kpa > atm", "Kpa > mmHg",
                                                "Kg/cm2 > Psi", "Kg/cm2 > Kpa", "Kg/cm2 > atm", "Kg/cm2 > mmHg",
                                                "atm > Psi", "atm > Kpa", "atm > kg/cm2", "atm > mmHg",
                                                "mmHg > Psi", "mmHg > Kpa", "mmHg > kg/cm2", "mmHg > atm" };

    List<string> Aceleracion = new List<string>() { "Unidades", "m/s2 > cm/s2", "m/s2 > ft/s2", "m/s2 > in/s2",
                                                    "cm/s2 > m/s2", "cm/s2 > ft/s2", "cm/s2 > in/s2",
                                                    "ft/s2 > m/s2", "ft/s2 > cm/s2", "ft/s2 > in/s2",
                                                    "in/s2 > m/s2", "in/s2 > cm/s2", "in/s2 > ft/s2" };

    List<string> Densidad = new List<string>() { "Unidades", "gr/cm3 > kg/Litro", "gr/cm3 > kg/m3", "gr/cm3 > lbm/ft3", "gr/cm3 > lbm/in3",
                                                 "kg/Litro > gr/cm3", "kg/Litro > kg/m3", "kg/Litro > lbm/ft3", "kg/Litro > lbm/in3",
                                                 "kg/m3 > gr/cm3", "kg/m3 > kg/Litro", "kg/m3 > lbm/ft3", "kg/m3 > lbm/in3",
                                                 "lbm/ft3 > gr/cm3", "lbm/ft3 > kg/Litro", "lbm/ft3 > kg/m3", "lbm/ft3 > lbm/in3",
                                                 "lbm/in3 > gr/cm3", "lbm/in3 > kg/Litro", "lbm/in3 > kg/m3", "lbm/in3 > lbm/ft3" };

    List<string> Energia = new List<string>() { "Unidades", "KJ > J", "KJ > BTU", "KJ > Kcal",
                                                "J > KJ", "J > BTU", "J > Kcal",
                                                "BTU > KJ", "BTU > J", "BTU > Kcal",
                                                "Kcal > KJ", "Kcal > J", "Kcal > BTU" };

    List<string> Calor = new List<string>() { "Unidades", "KJ/kg > m2/s2", "KJ/kg > BTU/lbm", "KJ/kg > ft2/s2",
                                              "m2/s2 > KJ/kg", "m2/s2 > BTU/lbm", "m2/s2 > ft2/s2",
                                              "BTU/lbm > KJ/kg", "BTU/lbm > m2/s2", "BTU/lbm > ft2/s2",
                                              "ft2/s2 > KJ/kg", "ft2/s2 > m2/s2", "ft2/s2 > BTU/lbm" };

    List<string> Trabajo = new List<string>() { "Unidades", "kWh > KJ", "kWh > BTU",
                                                "KJ > kWh", "KJ > BTU",
                                                "BTU > kWh", "BTU > KJ" };

    List<string> Longitud = new List<string>() { "Unidades", "m > cm", "m > mm", "m > km", "m > in", "m > ft",
                                                 "cm > m", "cm > mm", "cm > km", "cm > in", "cm > ft",
                                                 "mm > m", "mm > cm", "mm > km", "mm > in", "mm > ft",
                                                 "km > m", "km > cm", "km > mm", "km > in", "km > ft",
                                                 "in > m", "in > cm", "in > mm", "in > km", "in > ft",
                                                 "ft > m", "ft > cm", "ft > mm", "ft > km", "ft > in" };

    List<string> Masa = new List<string>() { "Unidades", "kg > gr", "kg > ton", "kg > lbm", "kg > oz", "kg > slug",
                                             "gr > kg", "gr > ton", "gr > lbm", "gr > oz", "gr > slug",
                                             "ton > kg", "ton > gr", "ton > lbm", "ton > oz", "ton > slug",
                                             "lbm > kg", "lbm > gr", "lbm > ton", "lbm > oz", "lbm > slug",
                                             "oz > kg", "oz > gr", "oz > ton", "oz > lbm", "oz > slug",
                                             "slug > kg", "slug > gr", "slug > ton", "slug > lbm", "slug > oz" };

    List<string> Potencia = new List<string>() { "Unidades", "W > J/s", "W > hp", "W > kW", "W > BTU/h",
                                                 "J/s > W", "J/s > hp", "J/s > kW", "J/s > BTU/h",
                                                 "hp > W", "hp > J/s", "hp > kW", "hp > BTU/h",
                                                 "kW > W", "kW > J/s", "kW > hp", "kW > BTU/h",
                                                 "BTU/h > W", "BTU/h > J/s", "BTU/h > hp", "BTU/h > kW" };

    List<string> Volesp = new List<string>() { "Unidades", "m3/kg > Litro/kg", "m3/kg > ft3/lbm",
                                               "Litro/kg > m3/kg", "Litro/kg > ft3/lbm",
                                               "ft3/lbm > m3/kg", "ft3/lbm > Litro/kg" };

    List<string> Viscosidad = new List<string>() { "Unidades", "cp > Poise", "cp > lb/ft*s",
                                                   "Poise > cp", "Poise > lb/ft*s",
                                                   "lb/ft*s > cp", "lb/ft*s > Poise" };

    List<string> Velocidad = new List<string>() { "Unidades", "m/s > km/h", "m/s > ft/s", "m/s > mi/h",
                                                  "km/h > m/s", "km/h > ft/s", "km/h > mi/h",
                                                  "ft/s > m/s", "ft/s > km/h", "ft/s > mi/h",
                                                  "mi/h > m/s", "mi/h > km/h", "mi/h > ft/s" };

    /// <summary>
    /// Unity serializes these public fields, so each must be assigned in the Inspector before Start
    /// runs.
    /// </summary>
    public Dropdown dropdown;
    public Dropdown unidades;
    public Text Dato;
    public Text Resultado;
    public Text Presione;

    /// <summary>
    /// Holds the raw characters typed since the last Limpiar. Dato always shows this same text.
    /// </summary>
    private string InputString;

    /// <summary>
    /// Property code, 0–16, matching positions in names.
    /// </summary>
    private int var;
    /// <summary>
    /// Unit pair code, matching positions in the selected property's list, where 0 is the
    /// placeholder.
    /// </summary>
    private int uni;

    /// <summary>
    /// Parsed input value that every conversion method reads.
    /// </summary>
    private double res;
    /// <summary>
    /// Converted value written by the conversion methods and shown by Botonconvertir. It persists
    /// between conversions.
    /// </summary>
    private double b;

    void Start()
    {
        //Se llama al método
        PopulateList();        
    }

    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            // Escape is the key Unity reports for the Android back button. LoadScene by name
            // requires "Mas" to be included in the build's scene list.
            SceneManager.LoadScene("Mas");
        }
    }

    /// <summary>
    /// Fills the property dropdown once at start. Its option positions become the Index values
    /// received by Dropdown_IndexChanged.
    /// </summary>
    void PopulateList()
    {
         //Añadir la lista a la función de agregar opciones de dropdown
        dropdown.AddOptions(names); 
    }

    public void Dropdown_IndexChanged(int Index)
    {
        if(Index == 0)
        {
            // The prompt entry leaves the units dropdown with no options at all.
            unidades.ClearOptions();
        }

        if(Index == 1)
        {
            unidades.ClearOptions();
            unidades.AddOptions(Temperatura);
        }

        if(Index == 2)
        {
            unidades.ClearOptions();
            unidades.AddOptions(Volumen);
        }
        
        if(Index == 3)
        {
            unidades.ClearOptions();
            unidades.AddOptions(Area);
        }

        if(Index == 4)
        {
            unidades.ClearOptions();
            unidades.AddOptions(Permeabilidad);
        }

        if(Index == 5)
        {
            unidades.ClearOptions();
            unidades.AddOptions(Presion);
        }

        if(Index == 6)
        {
            unidades.ClearOptions();
            unidades.AddOptions(Aceleracion);
        }

        if(Index == 7)
        {
            unidades.ClearOptions();
            unidades.AddOptions(Densidad);
        }

        if(Index == 8)
        {
            unidades.ClearOptions();
            unidades.AddOptions(Energia);
        }

        if(Index == 9)
        {
            unidades.ClearOptions();
            unidades.AddOptions(Calor);
        }

        if(Index == 10)
        {
            unidades.ClearOptions();
            unidades.AddOptions(Trabajo);
        }

        if(Index == 11)
        {
            unidades.ClearOptions();
            unidades.AddOptions(Longitud);
        }

        if(Index == 12)
        {
            unidades.ClearOptions();
            unidades.AddOptions(Masa);
        }

        if(Index == 13)
        {
            unidades.ClearOptions();
            unidades.AddOptions(Potencia);
        }

        if(Index == 14)
        {
            unidades.ClearOptions();
            unidades.AddOptions(Volesp);
        }
        
        if(Index == 15)
        {
            unidades.ClearOptions();
            unidades.AddOptions(Viscosidad);
        }

        if(Index == 16)
        {
            unidades.ClearOptions();
            unidades.AddOptions(Velocidad);
        }

        // var selects which conversion method Botonconvertir calls. Index 0 stores 0, so no method
        // runs. The units list shows its placeholder again, so uni goes back to 0 too.
        var = Index;
        uni = 0;
        Index = 0;       
    }

    public void Variable_Dropdown(int valor)
    {
        // uni keeps its value until the units dropdown reports a new one or the property changes.
        uni = valor;
        valor = 0;
    }

    //Funcion del boton, cada vez que se presione, se imprime el texto del boton
    public void ButtonPressed()
    {
        //Cuando el entrada agregue un numero, quitar el mensaje del presione
        Presione.text = "";
        //method for receiving input with button
        // Each key's GameObject name is appended verbatim, so key objects must be named exactly by
        // the text they insert. Pressing keys named "1", "2" and "5" builds "125". Appending to a
        // null InputString yields just the new text.
        InputString += EventSystem.current.currentSelectedGameObject.name;
        Dato.text = InputString;
    }

    /// <summary>
    /// Restores the prompt and empties both the input and the result. The next conversion needs at
    /// least one key press before the text can parse.
    /// </summary>
    public void Limpiar()
    {
        //Mandar a llamar el mensaje otra vez
        Presione.text = "Presione los números";

        Resultado.text = "";
        Dato.text="";
        InputString = "";
    }

    public void Botonconvertir()
    {
        // double.Parse reads the current culture's number format. It throws a FormatException on
        // empty text, such as right after Limpiar, or on text like a lone separator. When it
        // throws, Resultado is left empty.
        Resultado.text = "";
        res = double.Parse(Dato.text);

        // Only values 1–16 of var and 1–N of the selected list's uni assign b. If either is 0, b
        // keeps the previous conversion, so nothing is displayed.
        if(var == 1)
            Temp();
        if(var == 2)
            Vol();
        if(var == 3)
            Are();
        if(var == 4)
            Perme();
        if(var == 5)
            Pre();
        if(var == 6)
            Acel();
        if(var == 7)
            Den();
        if(var == 8)
            Ene();
        if(var == 9)
            Cal();
        if(var == 10)
            Tra();
        if(var == 11)
            Lon();
        if(var == 12)
            Mas();
        if(var == 13)
            Pot();
        if(var == 14)
            Voluespe();
        if(var == 15)
            Visc();
        if(var == 16)
            Velo();

        // "f4" always prints four decimals with rounding. For example, 2.5 becomes "2.5000" and
        // 1/3 becomes "0.3333", using the current culture's decimal separator.
        if (var != 0 && uni != 0)
            Resultado.text = b.ToString("f4");
    }

    //Convertir
    public void Temp()
    {
        // The Rankine branches add or subtract 460 on the Fahrenheit value. Branches from °R or K
        // go through °C or °F first. Example: 100 °C gives 212 °F and then 672 °R. 373.15 K gives
        // 100 °C and then the same 672 °R.
        if(uni == 1) //C a F
            b = res * 1.8 + 32;
        if(uni == 2) //C a R
            b = res * 1.8 + 32 + 460;
        if(uni == 3) //C a K
            b = res + 273.15;
        if(uni == 4) //F a C
            b = (res - 32) / 1.8;
        if(uni == 5) //F a R
            b = res + 460;
        if(uni == 6) //F a K
            b = (res - 32) / 1.8 + 273.15;
        if(uni == 7) //R a C
            b = (res - 460 - 32) / 1.8;
        if(uni == 8) //R a F
            b = (res - 460);
        if(uni == 9) //R a K
            b = (res - 460 - 32) / 1.8 + 273.15;
        if(uni == 10) //K a C
            b = (res - 273.15);
        if(uni == 11) //K a F
            b = (res - 273.15) * 1.8 + 32;
        if(uni == 12) //K a R
            b = (res - 273.15) * 1.8 + 32 + 460;
    }

    /// <summary>
    /// Barrels use 5.615 ft3 and 0.1589873 m3 each. Liters use 1000 per m3, and about 28.3 per ft3.
    /// </summary>
    public void Vol()
    {
        if(uni == 1) //m3 a ft3
            b = res / 0.0283168;
        if(uni == 2) //m3 a bbl
            b = res / 0.1589873;
        if(uni == 3) //m3 a l
            b = (res * 1000);
        if(uni == 4) //ft3 a m3
            b = res * 0.0283168;
        if(uni == 5) //ft3 a bbl
            b = res / 5.615;
        if(uni == 6) //ft3 a l
            b = res * 28.3168;

        if(uni == 7) //bbl a m3
            b = res * 0.1589873;
        if(uni == 8) //bbl a ft3
            b = res * 5.615;
        if(uni == 9) // bbl a l
            b = res * 158.9873;
        if(uni == 10) //l a m3
            b = res / 1000;
        if(uni == 11) //l a ft3
            b = res / 28.3168;
        if(uni == 12) //l a bbl
            b = res / 158.9873;
    }

    /// <summary>
    /// The ft2-to-cm2 branch divides by the cm2-to-ft2 factor. 1 / 0.00107639 ≈ 929.03, so 1 ft2
    /// gives about 929.03 cm2.
    /// </summary>
    public void Are()
    {
        if(uni == 1) //m2 a ft2
            b = res * 10.7639;
        if(uni == 2) //m2 a cm2
            b = res * 10000;
        if(uni == 3) //2 a in2
            b = res * 1550;
        if(uni == 4) //m2 a acres
            b = res * 0.000247105;
        if(uni == 5) // ft2 a m2
            b = res / 10.7639;
        if(uni == 6) //ft2 a cm2
            b = res / 0.00107639;
        if(uni == 7) //ft2 a in2
            b = res * 144;
        if(uni == 8) //ft2 a acres
            b = res * 2.2957E-5;

        if(uni == 9) //cm2 a m2
            b = res / 10000;
        if(uni == 10) //cm2 a ft2
            b = res * 0.00107639;
        if(uni == 11) //cm2 a in2
            b = res * 0.155;
        if(uni == 12) //cm2 a acres
            b = res * 2.4711E-8;
        if(uni == 13) //in2 a m2
            b= res / 1550;
        if(uni == 14) //in2 a cm2
            b = res / 0.155;
        if(uni == 15) //in2 a ft2
            b = res / 144;
        if(uni == 16) //in2 a acres
            b = res * 1.5942E-7;

        if(uni == 17) //acres a m2
            b = res / 0.000247105;
        if(uni == 18) //acres a cm2
            b = res / 2.4711E-8;
        if(uni == 19) //acres a ft2
            b = res / 2.2957E-5;
        if(uni == 20) //acres a in2
            b = res / 1.5942E-7;
    }

    /// <summary>
    /// All pairs rest on 1 Darcy = 1000 mD = 9.869233E-13 m2. The mD-to-m2 factor is that value
    /// divided by 1000.
    /// </summary>
    public void Perme()
    {
        if(uni == 1) //mD a Darcy
            b = res / 1000;
        if(uni == 2) //mD a m2
            b = res  * 9.869233E-16;

        if(uni == 3) //Darcy a mD
            b = res * 1000;
        if(uni == 4) //Darcy a m2
            b = res  * 9.869233E-13;

        if(uni == 5) //m2 a mD
            b = res / 9.869233E-16;
        if(uni == 6) //m2 a Darcy
            b = res / 9.869233E-13;
    }

    public void Pre()
    {
        // The psi factors are tied to 14.7 psi per atm: 6.892857… is 101.325 / 14.7 and 51.700680…
        // is 760 / 14.7. If 14.7 changes, these two, their inverses and the psi-to-atm pair must
        // change with it.
        if(uni == 1) //Psi a kPa
            b = res * 6.8928571428571428571428571428571;
        if(uni == 2) //Psi a kg/cm2
            b = res / 14.225778;
        if(uni == 3) //Psi a atm
            b = res / 14.7;
        if(uni == 4) //Psi a mmHg
            b = res * 51.700680272108843537414965986395;

        if(uni == 5) //kPa a Psi
            b = res / 6.8928571428571428571428571428571;
        if(uni == 6) //kPa a kg/cm2
            b = res * 0.010197162131754256;
        if(uni == 7) //kPa a atm
            b = res / 101.325;
        if(uni == 8) //kPa a mmHg
            b = res * 7.500616827041697;

        if(uni == 9) //kg/cm2 a Psi
            b = res * 14.225778;
        if(uni == 10) //kg/cm2 a kPa
            b = res / 0.010197162131754256;
        if(uni == 11) //kg/cm2 a atm
            b = res * 0.967841;
        if(uni == 12) //kg/cm2 a mmHg
            b = res * 735.559121;

        if(uni == 13) //atm a Psi
            b = res * 14.7;
        if(uni == 14) //atm a kPa
            b = res * 101.325;
        if(uni == 15) //atm a kg/cm2
            b = res / 0.967841;
        if(uni == 16) //atm a mmHg
            b = res * 760;

        if(uni == 17) //mmHg a Psi
            b = res / 51.700680272108843537414965986395;
        if(uni == 18) //mmHg a kPa
            b = res / 7.500616827041697;
        if(uni == 19) //mmHg a kg/cm2
            b = res / 735.559121;
        if(uni == 20) //mmHg a atm
            b = res / 760;
    }

    /// <summary>
    /// Pairs not involving m/s2 are computed as value × (target per m/s2) / (source per m/s2).
    /// Example: ft/s2 to in/s2 is 39.3701 / 3.2808 ≈ 12.0002.
    /// </summary>
    public void Acel()
    {
        if(uni == 1) //m/s2 a cm/s2
            b = res * 100;
        if(uni == 2) //m/s 2 a ft/s2
            b = res * 3.2808;
        if(uni == 3) //m/s2 a in/s2
            b = res * 39.3701;

        if(uni == 4) //cm/s2 a m/s 2
            b = res / 100;
        if(uni == 5) //cm/s2 a ft/s2
            b = (res * 3.2808) / 100;
        if(uni == 6) //cm/s2 a in/s2
            b = (res * 39.3701) / 100;

        if(uni == 7) //ft/s2 a m/s2
            b = res / 3.2808;
        if(uni == 8) //ft/s2 a cm/s2
            b = (res * 100) / 3.2808;
        if(uni == 9) //ft/s2 a in/s2
            b = (res * 39.3701) / 3.2808;

        if(uni == 10) //in/s2 a m/s2
            b = res / 39.3701;
        if(uni == 11) //in/s2 a cm/s2
            b = (res * 100) / 39.3701;
        if(uni == 12) //in/s2 a ft/s2
            b = (res * 3.2808) / 39.3701;

    }

    /// <summary>
    /// Every pair is expressed through gr/cm3 factors. Since kg/Litro has factor 1, it behaves
    /// exactly like gr/cm3, and lbm/ft3 to lbm/in3 is 0.036127 / 62.428.
    /// </summary>
    public void Den()
    {
        if(uni == 1) //gr/cm3 a kg/Litro
            b = (res * 1);
        if(uni == 2) //gr/cm3 a kg/m3
            b = (res * 1000);
        if(uni == 3) //gr/cm3 a lbm/ft3
            b = (res * 62.428);
        if(uni == 4) //gr/cm3 a lbm/in3
            b = (res * 0.036127);
        if(uni == 5) //kg/Litro a gr/cm3
            b = (res / 1);
        if(uni == 6) //kg/Litro a kg/m3
            b = (res * 1000);
        if(uni == 7) //kg/Litro a lbm/ft3
            b = (res * 62.428);
        if(uni == 8) //kg/Litro a lbm/in3
            b = (res * 0.036127);
        if(uni == 9) //kg/m3 a gr/cm3
            b = (res / 1000);
        if(uni == 10) //kg/m3 a kg/Litro
            b = (res / 1000);
        if(uni == 11) //kg/m3 a lbm/ft3
            b = (res * 62.428 / 1000);
        if(uni == 12) //kg/m3 a lbm/in3
            b = (res * 0.036127 / 1000);
        if(uni == 13) //lbm/ft3 a gr/cm3
            b = (res / 62.428);
        if(uni == 14) //lbm/ft3 a kg/Litro
            b = (res / 62.428);
        if(uni == 15) //lbm/ft3 a kg/m3
            b = (res * 1000 / 62.428);
        if(uni == 16) //lbm/ft3 a lbm/in3
            b = (res * 0.036127 / 62.428);
        if(uni == 17) //lbm/in3 a gr/cm3
            b = (res / 0.036127);
        if(uni == 18) //lbm/in3 a kg/Litro
            b = (res / 0.036127);
        if(uni == 19) //lbm/in3 a kg/m3
            b = (res * 1000 / 0.036127);
        if(uni == 20) //lbm/in3 a lbm/ft3
            b = (res * 62.428 / 0.036127);

    }

    /// <summary>
    /// Pairs are built from per-KJ factors: 1000 J, 0.94782 BTU and 0.239006 Kcal. For example, BTU
    /// to Kcal is 0.239006 / 0.94782 ≈ 0.2522.
    /// </summary>
    public void Ene()
    {
        if(uni == 1) //KJ a J
            b = res * 1000;
        if(uni == 2) //KJ a BTU
            b = res * 0.94782;
        if(uni == 3) //KJ a Kcal
            b = res * 0.239006;

        if(uni == 4) //J a KJ
            b = res / 1000;
        if(uni == 5) //J a BTU
            b = res * 0.94782 / 1000;
        if(uni == 6) // J a Kcal
            b = res * 0.239006 / 1000;

        if(uni == 7) // BTU a KJ
            b = res / 0.94782;
        if(uni == 8) // BTU a J
            b = res * 1000 / 0.94782;
        if(uni == 9) // BTU a Kcal
            b = res * 0.239006 / 0.94782;

        if(uni == 10) // Kcal a KJ
            b = res / 0.239006;
        if(uni == 11) // Kcal a J
            b = res * 1000 / 0.239006;
        if(uni == 12) // Kcal a BTU
            b = res * 0.94782 / 0.239006;
    }

    /// <summary>
    /// Pairs are built from per-KJ/kg factors, namely 1000, 0.429923 and 10763.91. The target
    /// factor is divided by the source factor.
    /// </summary>
    public void Cal()
    {
        if(uni == 1) //KJ/kg a m2/s2
            b = res * 1000;
        if(uni == 2) //KJ/kg a BTU/lbm
            b = res * 0.429923;
        if(uni == 3) //KJ/kg a ft2/s2
            b = res * 10763.91;

        if(uni == 4) //m2/s2 a KJ/kg
            b = res / 1000;
        if(uni == 5) //m2/s2 a BTU/lbm
            b = res * 0.429923 / 1000;
        if(uni == 6) //m2/s2 a ft2/s2
            b = res * 10763.91 / 1000;

        if(uni == 7) // BTU/lbm a KJ/kg
            b = res / 0.429923;
        if(uni == 8) // BTU/lbm a m2/s2
            b = res * 1000 / 0.429923;
        if(uni == 9) // BTU/lbm a ft2/s2
            b = res * 10763.91 / 0.429923;

        if(uni == 10) // ft2/s2 a KJ/kg
            b = res / 10763.91;
        if(uni == 11) // ft2/s2 a m2/s2
            b = res * 1000 / 10763.91;
        if(uni == 12) // ft2/s2 a BTU/lbm
            b = res * 0.429923 / 10763.91;
    }

    /// <summary>
    /// Pairs are built from per-kWh factors, namely 3600 KJ and 3412.14 BTU. KJ to BTU is 3412.14 /
    /// 3600 ≈ 0.9478.
    /// </summary>
    public void Tra()
    {
        if(uni == 1) //kWh a KJ
            b = res * 3600;
        if(uni == 2) //kWh a BTU
            b = res * 3412.14;

        if(uni == 3) // KJ a kWh
            b = res / 3600;
        if(uni == 4) //KJ a BTU
            b = res * 3412.14 / 3600;

        if(uni == 5) // BTU a kWh
            b = res / 3412.14;
        if(uni == 6) // BTU a KJ
            b = res * 3600 / 3412.14;
    }

    /// <summary>
    /// All pairs go through meters, using the factors 100, 1000, 0.001, 39.3701 and 3.2808. For
    /// example, km to cm is value × 100 / 0.001, so 2 km gives 200000 cm.
    /// </summary>
    public void Lon()
    {
        if(uni == 1) //m a cm
            b = res * 100;
        if(uni == 2) //m a mm
            b = res * 1000;
        if(uni == 3) //m a km
            b = res * 0.001;
        if(uni == 4) //m a in
            b = res * 39.3701;
        if(uni == 5) //m a ft
            b = res * 3.2808;

        if(uni == 6) // cm a m
            b = res / 100;
        if(uni == 7) // cm a mm
            b = res * 10;
        if(uni == 8) // cm a km
            b = res * 0.001 / 100;
        if(uni == 9) // cm a in
            b = res * 39.3701 / 100;
        if(uni == 10) // cm a ft
            b = res * 3.2808 / 100;

        if(uni == 11) //mm a m
            b = res / 1000;
        if(uni == 12) //mm a cm
            b = res / 10;
        if(uni == 13) //mm a km
            b = res * 0.001 / 1000;
        if(uni == 14) //mm a in
            b = res * 39.3701 / 1000;
        if(uni == 15) //mm a ft
            b = res * 3.2808 / 1000;

        if(uni == 16) //km a m
            b = res * 1000;
        if(uni == 17) //km a cm
            b = res * 100 / 0.001;
        if(uni == 18) //km a mm
            b = res * 1000 / 0.001;
        if(uni == 19) //km a in
            b = res * 39.3701 / 0.001;
        if(uni == 20) //km a ft
            b = res * 3.2808 / 0.001;

        if(uni == 21) // in a m
            b = res / 39.3701;
        if(uni == 22) // in a cm
            b = res * 100 / 39.3701;
        if(uni == 23) // in a mm
            b = res * 1000 / 39.3701;
        if(uni == 24) // in a km
            b = res * 0.001 / 39.3701;
        if(uni == 25) // in a ft
            b = res * 3.2808 / 39.3701;

        if(uni == 26) // ft a m
            b = res / 3.2808;
        if(uni == 27) // ft a cm
            b = res * 100 / 3.2808;
        if(uni == 28) // ft a mm
            b = res * 1000 / 3.2808;
        if(uni == 29) // ft a km
            b = res * 0.001 / 3.2808;
        if(uni == 30) // ft a in
            b = res * 39.3701 / 3.2808;
    }

    /// <summary>
    /// All pairs go through kilograms, using the factors 1000 gr, 0.001 ton, 2.205 lbm, 35.274 oz
    /// and 0.0685218 slug. The target factor is divided by the source factor.
    /// </summary>
    public void Mas()
    {
        if(uni == 1) //kg a gr
            b = res * 1000;
        if(uni == 2) //kg a ton
            b = res * 0.001;
        if(uni == 3) //kg a lbm
            b = res * 2.205;
        if(uni == 4) //kg a oz
            b = res * 35.274;
        if(uni == 5) //kg a slug
            b = res * 0.0685218;

        if(uni == 6) // gr a kg
            b = res / 1000;
        if(uni == 7) // gr a ton
            b = res * 0.001 / 1000;
        if(uni == 8) // gr a lbm
            b = res * 2.205 / 1000;
        if(uni == 9) // gr a oz
            b = res * 35.274 / 1000;
        if(uni == 10) // gr a slug
            b = res * 0.0685218 / 1000;

        if(uni == 11) //ton a kg
            b = res / 0.001;
        if(uni == 12) //ton a gr
            b = res * 1000 / 0.001;
        if(uni == 13) //ton a lbm
            b = res * 2.205 / 0.001;
        if(uni == 14) //ton a oz
            b = res * 35.274 / 0.001;
        if(uni == 15) //ton a slug
            b = res * 0.0685218 / 0.001;

        if(uni == 16) //lbm a kg
            b = res / 2.205;
        if(uni == 17) //lbm a gr
            b = res * 1000 / 2.205;
        if(uni == 18) //lbm a ton
            b = res * 0.001 / 2.205;
        if(uni == 19) //lbm a oz
            b = res * 35.274 / 2.205;
        if(uni == 20) //lbm a slug
            b = res * 0.0685218 / 2.205;

        if(uni == 21) // oz a kg
            b = res / 35.274;
        if(uni == 22) // oz a gr
            b = res * 1000 / 35.274;
        if(uni == 23) // oz a ton
            b = res * 0.001 / 35.274;
        if(uni == 24) // oz a lbm
            b = res * 2.205 / 35.274;
        if(uni == 25) // oz a slug
            b = res * 0.0685218 / 35.274;

        if(uni == 26) // slug a kg
            b = res / 0.0685218;
        if(uni == 27) // slug a gr
            b = res * 1000 / 0.0685218;
        if(uni == 28) // slug a ton
            b = res * 0.001 / 0.0685218;
        if(uni == 29) // slug a lbm
            b = res * 2.205 / 0.0685218;
        if(uni == 30) // slug a oz
            b = res * 35.274 / 0.0685218;
    }

    /// <summary>
    /// W and J/s are treated as identical. Other pairs divide the target's factor by the source's,
    /// with kW taken as 0.001 and hp as 0.00134102.
    /// </summary>
    public void Pot()
    {
        if(uni == 1) //W a J/s
            b = res;
        if(uni == 2) //W a hp
            b = res * 0.00134102;
        if(uni == 3) //W a kW
            b = res / 1000;
        if(uni == 4) //W a BTU/h
            b = res * 3.41214;

        if(uni == 5) //J/s a W
            b = res;
        if(uni == 6) //J/s a hp
            b = res * 0.00134102;
        if(uni == 7) //J/s a kW
            b = res / 1000;
        if(uni == 8) //J/s a BTU/h
            b = res * 3.41214;

        if(uni == 9) //hp a W
            b = res / 0.00134102;
        if(uni == 10) //hp a J/s
            b = res / 0.00134102;
        if(uni == 11) //hp a kW
            b = res * 0.001 / 0.00134102;
        if(uni == 12) //hp a BTU/h
            b = res * 3.41214 / 0.00134102;

        if(uni == 13) //kW a W
            b = res * 1000;
        if(uni == 14) //kW a J/s
            b = res * 1000;
        if(uni == 15) //kW a hp
            b = res * 0.00134102 / 0.001;
        if(uni == 16) //kW a BTU/h
            b = res * 3.41214 / 0.001;

        if(uni == 17) //BTU/h a W
            b = res / 3.41214;
        if(uni == 18) //BTU/h a J/s
            b = res / 3.41214;
        if(uni == 19) //BTU/h a hp
            b = res * 0.00134102 / 3.41214;
        if(uni == 20) //BTU/h a kW
            b = res * 0.001 / 3.41214;
    }

    /// <summary>
    /// Pairs use the per-m3/kg factors 1000 Litro/kg and 16.02 ft3/lbm.
    /// </summary>
    public void Voluespe()
    {
        if(uni == 1) //m3/kg a litro/kg
            b = res * 1000;
        if(uni == 2) //m3/kg a ft3/lbm
            b = res * 16.02;

        if(uni == 3) // litro/kg a m3/kg
            b = res / 1000;
        if(uni == 4) // litro/kg a ft3/lbm
            b = res * 16.02 / 1000;

        if(uni == 5) // ft3/lbm a m3/kg
            b = res / 16.02;
        if(uni == 6) // ft/lbm a litro/kg
            b = res * 1000 / 16.02;

    }

    /// <summary>
    /// Pairs go through centipoise, where 1 cp is 0.01 Poise and 0.000671968994813 lb/ft*s.
    /// </summary>
    public void Visc()
    {
        if(uni == 1) //cp a Poise
            b = res / 100;
        if(uni == 2) //cp a lb/ft*s
            b = res * 0.000671968994813;

        if(uni == 3) //Poise a cp
            b = res * 100;
        if(uni == 4) //Poise a lb/ft*s
            b = res * 0.000671968994813 / 0.01;

        if(uni == 5) //lb/ft*s a cp
            b = res / 0.000671968994813;
         if(uni == 6) //lb/ft*s a Poise
            b = res * 0.01 / 0.000671968994813;
    }

    /// <summary>
    /// Pairs go through m/s, using 3.6 km/h, 3.2808 ft/s and 2.237 mi/h. For example, mi/h to km/h
    /// is 3.6 / 2.237 ≈ 1.609.
    /// </summary>
    public void Velo()
    {
        if(uni == 1) //m/s a km/h
            b = res * 3.6;
        if(uni == 2) //m/s a ft/s
            b = res * 3.2808;
        if(uni == 3) //m/s a mi/h
            b = res * 2.237;

        if(uni == 4) //km/h a m/s
            b = res / 3.6;
        if(uni == 5) //km/h a ft/s
            b = res * 3.2808 / 3.6;
        if(uni == 6) //km/h a mi/h
            b = res * 2.237 / 3.6;

        if(uni == 7) //ft/s a m/s
            b = res / 3.2808;
        if(uni == 8) //ft/s a km/h
            b = res * 3.6 / 3.2808;
        if(uni == 9) //ft/s a mi/h
            b = res * 2.237 / 3.2808;

        if(uni == 10) //mi/h a m/s
            b = res / 2.237;
        if(uni == 11) //mi/h a km/h
            b = res * 3.6 / 2.237;
        if(uni == 12) //mi/h a ft/s
            b = res * 3.2808 / 2.237;
    }
}
