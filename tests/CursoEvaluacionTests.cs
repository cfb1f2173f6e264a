/*
 * Drives the Curso and Evaluacion pages of the running site through Site, posting forms the way a
 * browser would and checking the returned HTML. Each test creates its records under a name made
 * unique by tag, or under a random date. It then finds the record's numeric code with Site.LinkId
 * on the list page and reads, edits and deletes through that code. Select values are read from the
 * Create form with Site.OptionValue, so the tests follow whatever codes the site assigns. Several
 * tests also rely on seeded rows, such as evaluaciones 1 and 2 and the user lgomez.
 */
using Xunit;

namespace WelraLia.Tests
{
    public class CursoEvaluacionTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own Site and with it
        /// an empty cookie jar.
        /// </summary>
        readonly Site site = new Site();
        /// <summary>
        /// Six hex characters from a fresh GUID keep names unique across tests and runs, so a
        /// created Curso never meets one left from an earlier run.
        /// </summary>
        readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 6);

        [Fact]
        public async Task ACursoWithTwoHorariosIsCreatedShownEditedAndRemoved()
        {
            string name = "Jazz " + tag;
            // The form is loaded only to look up the option values posted below.
            string form = await site.Get("Curso/Create");
            // Horarios are posted as indexed fields, horarios[0] and horarios[1], so the site can
            // bind them as a list; a successful create redirects to the Curso list, which Site.Url
            // then reports as /Curso.
            string list = await site.Post("Curso/Create", ("nombre", name), ("año", "2026"), ("cupo", "12"),
                ("codDisciplina", Site.OptionValue(form, "Danza clásica")), ("codCatedra", Site.OptionValue(form, "Ballet I")),
                ("idProfesor", Site.OptionValue(form, "Marcos")),
                ("horarios[0].diaCursado", Site.OptionValue(form, "Lunes")), ("horarios[0].horaInicio", "3"), ("horarios[0].horaFin", "4"),
                ("horarios[1].diaCursado", Site.OptionValue(form, "Jueves")), ("horarios[1].horaInicio", "13"), ("horarios[1].horaFin", "14"));
            Assert.Equal("/Curso", site.Url);
            Assert.Contains(name, list);

            // The id is the number in the first Curso/Edit link that follows the name on the list.
            string id = Site.LinkId(list, "Curso/Edit", name);
            string details = await site.Get("Curso/Details/" + id);
            Assert.Contains("Marcos Pérez", details);
            // Each horario shows as a table row ending with the start and end hours posted above,
            // 3 to 4 and 13 to 14.
            Assert.Contains("<td>2</td><td>3</td><td>4</td>", details);
            Assert.Contains("<td>5</td><td>13</td><td>14</td>", details);

            // The edit posts only codCurso, año and cupo, and the checks read the details page
            // back rather than the post's response.
            await site.Post("Curso/Edit/" + id, ("codCurso", id), ("año", "2027"), ("cupo", "30"));
            details = await site.Get("Curso/Details/" + id);
            Assert.Contains("Año</label>: 2027", details);
            Assert.Contains("Cupo</label>: 30", details);

            Assert.Contains("El registro fue eliminado.", await site.Post("Curso/Delete/" + id, ("confirmar", "Eliminar")));
            Assert.DoesNotContain(name, await site.Get("Curso/Index"));
        }

        [Fact]
        public async Task ACursoWithNoHorariosIsCreated()
        {
            string name = "Contemporáneo " + tag;
            // Fixed codes 1, 1 and 2 are posted instead of values read from the form, so those
            // disciplina, cátedra and profesor rows must exist; no horarios fields are sent.
            string list = await site.Post("Curso/Create", ("nombre", name), ("año", "2026"), ("cupo", "8"),
                ("codDisciplina", "1"), ("codCatedra", "1"), ("idProfesor", "2"));
            Assert.Equal("/Curso", site.Url);
            Assert.Contains(name, list);
        }

        [Fact]
        public async Task AnEvaluacionIsCreatedEditedAndRemovedAndShowsItsGrades()
        {
            // A random day up to 3000 days after 2030-01-01 makes it unlikely that another
            // evaluación shows the same date, which matters because LinkId takes the first link
            // after the date text.
            DateTime date = new DateTime(2030, 1, 1).AddDays(new Random().Next(3000));
            string form = await site.Get("Evaluacion/Create");
            Assert.Contains("Los datos se guardaron correctamente.", await site.Post("Evaluacion/Create",
                ("fechaInicio", date.ToString("yyyy-MM-dd")), ("idTipoEvaluacion", Site.OptionValue(form, "Final"))));

            string list = await site.Get("Evaluacion/Index");
            // The date is posted as yyyy-MM-dd but the list shows it as dd/MM/yyyy, so the search
            // text uses the second form.
            string id = Site.LinkId(list, "Evaluacion/Edit", date.ToString("dd/MM/yyyy"));
            Assert.Contains("Final", await site.Get("Evaluacion/Details/" + id));

            await site.Post("Evaluacion/Edit/" + id, ("idEvaluacion", id), ("fechaInicio", date.AddDays(1).ToString("yyyy-MM-dd")),
                ("idTipoEvaluacion", Site.OptionValue(form, "Muestra")));
            string details = await site.Get("Evaluacion/Details/" + id);
            Assert.Contains(date.AddDays(1).ToString("dd/MM/yyyy"), details);
            Assert.Contains("Muestra", details);

            Assert.Contains("El registro fue eliminado.", await site.Post("Evaluacion/Delete/" + id, ("confirmar", "Eliminar")));
            // The closing quote limits the check to this exact id, so a code that merely starts
            // with the same digits does not count.
            Assert.DoesNotContain("Evaluacion/Edit/" + id + "\"", await site.Get("Evaluacion/Index"));

            // Evaluación 1 is seeded data whose details list its grades with student names and
            // remarks.
            string grades = await site.Get("Evaluacion/Details/1");
            Assert.Contains("Sofía Ruiz", grades);
            Assert.Contains("Muy buena postura", grades);
            Assert.Contains("Tomás Vera", grades);
        }

        [Fact]
        public async Task RemovingAnEvaluacionRemovesItsGrades()
        {
            // Needs seeded evaluación 2 with a grade shown on the page for code 2; deleting it
            // must take that grade away, while the other grade, Practicar giros, stays.
            Assert.Contains("Para borrar", await site.Get("Curso/DetailsAlumno/2"));
            Assert.Contains("El registro fue eliminado.", await site.Post("Evaluacion/Delete/2", ("confirmar", "Eliminar")));
            string grades = await site.Get("Curso/DetailsAlumno/2");
            Assert.DoesNotContain("Para borrar", grades);
            Assert.Contains("Practicar giros", grades);
        }

        [Fact]
        public async Task ATeacherSeesTheirActiveCoursesTheirStudentsAndGrades()
        {
            // Logs on as a Profesor; the cookie the site sets stays in this Site's container for
            // the requests that follow.
            await site.LogOn("lgomez", "clave123", "Profesor");
            string courses = await site.Get("Curso/IndexProfesor");
            // Only the course active for this teacher may appear; the other two course names must
            // be missing.
            Assert.Contains("Ballet inicial", courses);
            Assert.DoesNotContain("Ballet de verano", courses);
            Assert.DoesNotContain("Ballet avanzado", courses);

            string students = await site.Get("Curso/DetailsProfesor/" + Site.LinkId(courses, "Curso/DetailsProfesor", "Ballet inicial"));
            Assert.Contains("Sofía", students);
            Assert.DoesNotContain("Tomás", students);

            string grades = await site.Get("Curso/DetailsAlumno/" + Site.LinkId(students, "Curso/DetailsAlumno", "Sofía"));
            Assert.Contains("<h2>Sofía Ruiz</h2>", grades);
            Assert.Contains("Muy buena postura", grades);
            Assert.DoesNotContain("Practicar giros", grades);
        }

        [Fact]
        public async Task InvalidInputRedisplaysCreateWithItsLists()
        {
            // Posts an año that is not a number and no select values; the redisplayed form must
            // still fill its Cátedra and day lists.
            string curso = await site.Post("Curso/Create", ("nombre", "Mal año"), ("año", "abc"), ("cupo", "5"));
            Assert.Contains("<h2>Nuevo curso</h2>", curso);
            Assert.Contains("field-validation-error", curso);
            Assert.Contains(">Ballet I</option>", curso);
            Assert.Contains(">Miércoles</option>", curso);

            string evaluacion = await site.Post("Evaluacion/Create", ("fechaInicio", "nunca"), ("idTipoEvaluacion", "1"));
            Assert.Contains("<h2>Nueva evaluación</h2>", evaluacion);
            Assert.Contains("field-validation-error", evaluacion);
            Assert.Contains(">Final</option>", evaluacion);
        }

        [Fact]
        public async Task ACodeThatDoesNotExistGivesItsError()
        {
            // Code 999999 is assumed not to exist, and a GET on Delete already answers with the
            // error message.
            Assert.Contains("El código del curso que desea eliminar no existe.", await site.Get("Curso/Delete/999999"));
            Assert.Contains("El código de la evaluación que desea eliminar no existe.", await site.Get("Evaluacion/Delete/999999"));
        }
    }
}
