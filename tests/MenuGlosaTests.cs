/*
 * Checks the Menu buttons, which load a scene and either fire a FadeOut trigger or clear the saved
 * score, and the three glossary scripts, whose term list and default text are given as leading
 * Inspector steps before any search.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The scripts and the engine keep static state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class MenuTests
{
    [Theory]
    [InlineData("Contacto", "Herramientas")]
    [InlineData("Herramientas", "Mas")]
    [InlineData("C1", "PVTYS")]
    public void ButtonFiresFadeOutAndLoadsItsScene(string button, string scene)
    {
        var shown = Screen.Open("Menu", button).Show();
        Assert.Contains("scene: " + scene, shown);
        Assert.Contains("triggers: FadeOut", shown);
    }

    [Theory]
    [InlineData("Facil")]
    [InlineData("Medio")]
    [InlineData("Dificil")]
    public void QuizLevelDeletesTheSavedScore(string level)
    {
        // PlayerPrefs is static, so the score set here is what the level button must delete.
        PlayerPrefs.SetInt("Score", 7);
        Screen.Open("Menu", level);
        Assert.False(PlayerPrefs.HasKey("Score"));
        Assert.Equal(level, SceneManager.loadedScene);
    }
}

public class GlosaTests
{
    // Each glossary class copies its list into a static field on its first Start, so every test
    // of one class gives the same list.
    static readonly string[] Terms =
    {
        "def=Porosidad|Fracción del volumen de roca que ocupan los poros|Ref. 1",
        "def=Permeabilidad|Capacidad de la roca para dejar fluir|Ref. 2",
        "Defini=Busque un concepto",
    };

    /// <summary>
    /// Putting Terms first makes them Inspector values applied before Start; each def step appends
    /// one term whose '|'-separated parts fill its string fields in order, and Defini sets the
    /// default text that is shown.
    /// </summary>
    static Screen Open(string script, params string[] steps) => Screen.Open(script, [.. Terms, .. steps]);

    [Fact]
    public void KnownConceptShowsDefinitionAndReference()
    {
        var shown = Open("Glosa", "Conc=Permeabilidad", "buscar").Show();
        // The expected text joins the definition and the reference with three line breaks.
        Assert.Contains("Defini: Capacidad de la roca para dejar fluir\n\n\nRef. 2", shown);
    }

    [Fact]
    public void UnknownConceptLeavesTheTextAndTheNextSearchStillFinds()
    {
        var screen = Open("Glosa", "Conc=Arenisca", "buscar");
        // An unknown concept leaves Defini at its Inspector text.
        Assert.Contains("Defini: Busque un concepto", screen.Show());
        screen.Step("Conc=Porosidad");
        screen.Step("buscar");
        Assert.Contains("Defini: Fracción del volumen de roca que ocupan los poros\n\n\nRef. 1", screen.Show());
    }

    [Fact]
    public void SecretWordLoadsItsScene()
    {
        Open("Glosa", "Conc=Janedoeisyourname", "buscar");
        Assert.Equal("GS Secret", SceneManager.loadedScene);
    }

    [Fact]
    public void Glosa2BackKeyLoadsTheGlossary()
    {
        Open("Glosa2", "Escape");
        Assert.Equal("Glos", SceneManager.loadedScene);
    }

    [Fact]
    public void Glosa3FindsItsTerm()
    {
        var shown = Open("Glosa3", "Conc=Permeabilidad", "buscar").Show();
        Assert.Contains("Defini: Capacidad de la roca para dejar fluir\n\n\nRef. 2", shown);
    }
}
