/*
 * Walks cátedras and grupos de baile through their create, list, search, details, edit and delete
 * pages. Ids and option values are read out of the returned HTML, so no key is hard-coded. A
 * random tag makes each test's names unique, so searches and absence checks match only rows that
 * test made. Only the teacher test signs in. Other tests check that invalid input or a missing
 * code gives back the right form or message.
 */
using Xunit;

namespace WelraLia.Tests
{
    public class CatedraGrupoBaileTests
    {
        readonly Site site = new Site();
        /// <summary>
        /// This is six hex characters from a new Guid, and because xUnit makes a new instance per
        /// test, each test gets its own tag.
        /// </summary>
        readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 6);

        [Fact]
        public async Task ACatedraWithTwoCoreografiasIsCreatedListedFoundEditedAndRemoved()
        {
            string name = "Tango " + tag;
            string form = await site.Get("Catedra/Create");
            // The discipline code is read from the create form's select by its label.
            string disciplina = Site.OptionValue(form, "Danza clásica");
            // Repeating the coreos field posts a list with one entry per coreografía.
            string list = await site.Post("Catedra/Create", ("denominacion", name), ("codDisciplina", disciplina),
                ("coreos", "La cumparsita"), ("coreos", "Libertango"));
            Assert.Equal("/Catedra", site.Url);
            Assert.Contains(name, list);

            // The search filters by denominacion, so another cátedra, Ballet I, must drop out of
            // the result.
            string found = await site.Get("Catedra/Index?denominacion=" + Uri.EscapeDataString(name));
            Assert.Contains(name, found);
            Assert.DoesNotContain("Ballet I", found);

            // LinkId takes the id from the Edit link beside the name, and the later requests put
            // it in their paths.
            string id = Site.LinkId(found, "Catedra/Edit", name);
            string details = await site.Get("Catedra/Details/" + id);
            Assert.Contains("La cumparsita", details);
            Assert.Contains("Libertango", details);
            Assert.Contains("Danza clásica", details);

            // Editing returns the list, where the renamed cátedra must show.
            list = await site.Post("Catedra/Edit/" + id, ("codCatedra", id), ("denominacion", name + " II"), ("codDisciplina", disciplina));
            Assert.Contains(name + " II", list);

            // Removal takes a POST carrying the confirmar field, and the page then shows the
            // removal message.
            Assert.Contains("El registro fue eliminado.", await site.Post("Catedra/Delete/" + id, ("confirmar", "Eliminar")));
            Assert.DoesNotContain(name, await site.Get("Catedra/Index"));
            // The closing quote matches the exact edit link: for id 12, the text Catedra/Edit/12"
            // is not found inside Catedra/Edit/123", so a longer id can't pass for this one.
            Assert.DoesNotContain("Catedra/Edit/" + id + "\"", await site.Get("Catedra/Index?denominacion=" + Uri.EscapeDataString(name)));
        }

        [Fact]
        public async Task ACatedraWithNoCoreografiasIsCreatedWithoutAny()
        {
            string name = "Vals " + tag;
            // The literal 1 must be a valid discipline code for the create to redirect to the
            // list.
            await site.Post("Catedra/Create", ("denominacion", name), ("codDisciplina", "1"));
            Assert.Equal("/Catedra", site.Url);

            // Empty coreos entries are posted, and the details page must not render them as empty
            // list items.
            string list = await site.Post("Catedra/Create", ("denominacion", name + " II"), ("codDisciplina", "1"), ("coreos", ""), ("coreos", ""));
            Assert.Contains(name, list);
            Assert.DoesNotContain("<li></li>", await site.Get("Catedra/Details/" + Site.LinkId(list, "Catedra/Edit", name + " II")));
        }

        [Fact]
        public async Task AGrupoBaileIsCreatedListedFoundEditedAndRemoved()
        {
            string name = "Hip hop " + tag;
            Assert.Contains("El grupo de baile " + name + " se guardó correctamente.",
                await site.Post("GrupoBaile/Create", ("nombre", name), ("descripcion", "Urbano")));

            // Group search uses the name parameter, where cátedra search uses denominacion.
            string found = await site.Get("GrupoBaile/Index?name=" + Uri.EscapeDataString(name));
            Assert.Contains(name, found);
            Assert.DoesNotContain("Grupo de tango", found);

            string id = Site.LinkId(found, "GrupoBaile/Edit", name);
            Assert.Contains("Urbano", await site.Get("GrupoBaile/Details/" + id));
            string list = await site.Post("GrupoBaile/Edit/" + id, ("idGrupoBaile", id), ("nombre", name), ("descripcion", "Breakdance"));
            Assert.Contains("Breakdance", list);

            Assert.Contains("El registro fue eliminado.", await site.Post("GrupoBaile/Delete/" + id, ("confirmar", "Eliminar")));
            Assert.DoesNotContain(name, await site.Get("GrupoBaile/Index"));
            Assert.DoesNotContain("GrupoBaile/Edit/" + id + "\"", await site.Get("GrupoBaile/Index?name=" + Uri.EscapeDataString(name)));
        }

        [Fact]
        public async Task ATeacherSeesTheirActiveGroupEditions()
        {
            await site.LogOn("lgomez", "clave123", "Profesor");
            string page = await site.Get("GrupoBaile/IndexProfesor");
            // Only the groups tied to lgomez for one year show, while another year and another
            // group stay out.
            Assert.Contains("Compañía juvenil", page);
            Assert.Contains("2026", page);
            Assert.DoesNotContain("2025", page);
            Assert.DoesNotContain("Grupo de tango", page);

            Assert.Contains("<h2>Error</h2>", await site.Get("GrupoBaile/DetailsProfesor/" + Site.LinkId(page, "GrupoBaile/DetailsProfesor", "Compañía juvenil")));
        }

        [Fact]
        public async Task AnEmptyNameRedisplaysTheFormWithItsList()
        {
            // A failed create must come back with its discipline select refilled, not only with
            // the validation error.
            string catedra = await site.Post("Catedra/Create", ("denominacion", ""), ("codDisciplina", "1"), ("coreos", "Vals"));
            Assert.Contains("<h2>Nueva cátedra</h2>", catedra);
            Assert.Contains("field-validation-error", catedra);
            Assert.Contains(">Danza clásica</option>", catedra);

            string grupo = await site.Post("GrupoBaile/Create", ("nombre", ""), ("descripcion", "sin nombre"));
            Assert.Contains("<h2>Nuevo grupo de baile</h2>", grupo);
            Assert.Contains("field-validation-error", grupo);

            // A 51-character descripcion fails validation even with a valid name.
            grupo = await site.Post("GrupoBaile/Create", ("nombre", "Salsa " + tag), ("descripcion", new string('a', 51)));
            Assert.Contains("<h2>Nuevo grupo de baile</h2>", grupo);
            Assert.Contains("field-validation-error", grupo);
        }

        [Fact]
        public async Task ACodeThatDoesNotExistGivesItsError()
        {
            // 999999 is used as a code with no row, and the GET delete page reports it with each
            // entity's own message.
            Assert.Contains("El código de la catedra que desea eliminar no existe.", await site.Get("Catedra/Delete/999999"));
            Assert.Contains("El código del grupo de baile que desea eliminar no existe.", await site.Get("GrupoBaile/Delete/999999"));
        }
    }
}
