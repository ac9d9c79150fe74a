/*
 * Posts the edit form back to the running site and reads the stored columns back with SQL. Save
 * first fetches the edit page on the same client, so the antiforgery cookie and the token scraped
 * from the page match. It then sends a multipart form with the fixed key fields, the kept
 * signature, the given fields and an optional file. The tests check the redirect or the
 * re-rendered page, then the columns.
 */
using System.Net;
using Xunit;

public class SaveTests
{
    // Opens the edit page, then posts it back as the browser does, with the given fields.
    static async Task<HttpResponseMessage> Save(int expediente, int id, byte[] archivo, params (string Name, string Value)[] fields)
    {
        // One client for the GET and the POST, so the antiforgery cookie from the page goes with
        // the post.
        var browser = Site.Browser();
        var page = await browser.GetStringAsync($"/Audiometrias/Edit/{id}");
        var form = new MultipartFormDataContent
        {
            { new StringContent(Site.Token(page)), "__RequestVerificationToken" },
            { new StringContent(id.ToString()), "Id_AudioMetria" },
            { new StringContent(expediente.ToString()), "Id_Formulario_S_O" },
            { new StringContent(Convert.ToBase64String(Site.Firma)), "Firma" },
        };
        foreach (var (name, value) in fields)
            form.Add(new StringContent(value), name);
        if (archivo != null)
            form.Add(new ByteArrayContent(archivo), "Archivo", "firma.png");
        return await browser.PostAsync($"/Audiometrias/Edit/{id}", form);
    }

    static object Column(string column, int id) =>
        Site.Sql($"SELECT \"{column}\" FROM \"Audiometria\" WHERE \"Id_AudioMetria\" = $1", id);

    [Fact]
    public async Task SaveStoresTheFormAndTheNewSignature()
    {
        var (expediente, id) = Site.Seed("Cuerpo extraño", "Hipoacusia leve", Site.Firma);
        byte[] picture = { 0x89, 0x50, 0x4E, 0x47 };
        var response = await Save(expediente, id, picture,
            ("trabaja_trabajado_en_areas_ruidosas", "true"), ("trabaja_trabajado_en_areas_ruidosas", "false"),
            ("Exposicion", "Alta"), ("Oiz_500", "30.5"), ("Ode_8K2", ""),
            ("Otoscopia_Izquierda", "Otra (Ver Comentarios)"), ("Resultado", "Hipoacusia severa"));

        Assert.Equal(HttpStatusCode.Redirect, response.StatusCode);
        Assert.Equal($"/Formulario_S_O/Details/{expediente}", response.Headers.Location.OriginalString);
        Assert.Equal(true, Column("trabaja_trabajado_en_areas_ruidosas", id));
        Assert.Equal("Alta", Column("Exposicion", id));
        Assert.Equal(30.5m, Column("Oiz_500", id));
        Assert.Equal(DBNull.Value, Column("Ode_8K2", id));
        Assert.Equal("Otra (Ver Comentarios)", Column("Otoscopia_Izquierda", id));
        // Seeded as "Cuerpo extraño" but not posted, so the save clears it.
        Assert.Equal(DBNull.Value, Column("Otoscopia_Derecha", id));
        Assert.Equal("Hipoacusia severa", Column("Resultado", id));
        Assert.Equal(picture, Column("Firma", id));
    }

    [Fact]
    public async Task SaveErrorsAndKeptSignature()
    {
        var (expediente, id) = Site.Seed("Cuerpo extraño", "Hipoacusia leve", Site.Firma);

        // "abc" is no decimal, so the page returns with 200 and the error, and neither the fields
        // nor the uploaded byte are stored.
        var rejected = await Save(expediente, id, new byte[] { 1 }, ("Oiz_500", "abc"), ("Resultado", "Hipoacusia severa"));
        Assert.Equal(HttpStatusCode.OK, rejected.StatusCode);
        Assert.Matches("class=\"input-validation-error\"[^>]*id=\"Oiz_500\"[^>]*value=\"abc\"", await rejected.Content.ReadAsStringAsync());
        Assert.Equal(25m, Column("Oiz_500", id));
        Assert.Equal("Hipoacusia leve", Column("Resultado", id));
        Assert.Equal(Site.Firma, Column("Firma", id));

        // With no file, the posted base64 copy keeps the signature.
        var withoutFile = await Save(expediente, id, null, ("Oiz_500", "35"));
        Assert.Equal(HttpStatusCode.Redirect, withoutFile.StatusCode);
        Assert.Equal(35m, Column("Oiz_500", id));
        Assert.Equal(Site.Firma, Column("Firma", id));
    }
}
