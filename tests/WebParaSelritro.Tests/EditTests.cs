/*
 * Checks the rendered audiometry edit page against the running site. Each test seeds a fresh
 * expediente with one audiometry through Site, sometimes edits rows with SQL, and then fetches the
 * page's HTML. Together they cover a full record, the Cancelar link to the expediente page, null
 * lists, signature and date, a missing general-data row, and bad ids.
 */
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

public class EditTests
{
    [Fact]
    public async Task EditPageShowsTheRecordAndDrawsTheAudiograms()
    {
        var (expediente, id) = Site.Seed("Cuerpo extraño", "Hipoacusia leve", Site.Firma);
        var page = await Site.Browser().GetStringAsync($"/Audiometrias/Edit/{id}");

        // The expediente number follows two non-breaking spaces in its table cell.
        Assert.Contains($"&nbsp;&nbsp;{expediente}</td>", page);
        foreach (var value in new[] { "Constructora Norte", "Planta", "Ana", "001-1234567-8", "E-77" })
            Assert.Contains(value, page);
        // Seed writes the same otoscopy to both ears, so the option is selected twice.
        Assert.Equal(2, Regex.Matches(page, "<option selected>Cuerpo extraño</option>").Count);
        Assert.Contains("<option selected>Hipoacusia leve</option>", page);
        // The seeded 25 and 40.5 appear with two decimals.
        Assert.Matches("id=\"Oiz_500\"[^>]*value=\"25.00\"", page);
        Assert.Matches("id=\"Ode_8K2\"[^>]*value=\"40.50\"", page);
        // Site.Firma in base64, shown as a JPEG data URI.
        Assert.Contains("<img src=\"data:image/jpeg;base64,/9j/4A==\" />", page);
        Assert.Contains("<script src=\"/Scripts/Chart.js\"></script>", page);
        // The jqueryval bundle from Global.asax expands into one script tag per file.
        Assert.Contains("<script src=\"/Scripts/jquery.validate.unobtrusive.js\"></script>", page);
    }

    [Fact]
    public async Task CancelLeadsToTheExpedientePage()
    {
        var (expediente, id) = Site.Seed("Cuerpo extraño", "Hipoacusia leve", Site.Firma);
        var browser = Site.Browser();
        var page = await browser.GetStringAsync($"/Audiometrias/Edit/{id}");
        // Captures the href of the Cancelar link, or an empty string if there is none.
        var cancel = Regex.Match(page, "<a href=\"([^\"]+)\">Cancelar</a>").Groups[1].Value;
        Assert.Equal($"/Formulario_S_O/Details/{expediente}", cancel);

        var details = await browser.GetStringAsync(cancel);
        Assert.Contains($"Expediente No. {expediente}", details);
        Assert.Contains("Constructora Norte", details);
        Assert.Contains($"href=\"/Audiometrias/Edit/{id}\"", details);
    }

    [Fact]
    public async Task RecordWithoutListsSignatureOrDatesStillRenders()
    {
        var (expediente, id) = Site.Seed(null, null, null);
        Site.Sql("UPDATE \"Info_general\" SET \"Fecha\" = NULL WHERE \"Id_Formulario_S_O\" = $1", expediente);
        var page = await Site.Browser().GetStringAsync($"/Audiometrias/Edit/{id}");

        // With a null otoscopy and result, no option is marked selected.
        Assert.DoesNotContain("selected", page);
        Assert.Contains("<option>Sin patología aparente</option>", page);
        Assert.Contains("<option>Audición normal</option>", page);
        Assert.DoesNotContain("<img", page);
        // With Fecha null, nothing follows the base-line label.
        Assert.Contains("Linea Base </p>", page);
    }

    [Fact]
    public async Task ExpedienteWithoutGeneralDataStillRenders()
    {
        var (expediente, id) = Site.Seed("Cuerpo extraño", "Hipoacusia leve", Site.Firma);
        Site.Sql("DELETE FROM \"Info_general\" WHERE \"Id_Formulario_S_O\" = $1", expediente);
        var page = await Site.Browser().GetStringAsync($"/Audiometrias/Edit/{id}");

        Assert.Contains($"&nbsp;&nbsp;{expediente}</td>", page);
        Assert.Contains("Constructora Norte", page);
    }

    [Fact]
    public async Task MissingOrUnknownIdIsAnError()
    {
        var browser = Site.Browser();
        Assert.Equal(HttpStatusCode.BadRequest, (await browser.GetAsync("/Audiometrias/Edit")).StatusCode);
        // The largest int, as an id that no seeded row is expected to have.
        Assert.Equal(HttpStatusCode.NotFound, (await browser.GetAsync("/Audiometrias/Edit/2147483647")).StatusCode);
    }
}
