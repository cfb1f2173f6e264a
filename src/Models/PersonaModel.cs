/*
 * Carries a person's form data, with DisplayName attributes supplying the label a view shows for
 * each field.
 */
using System;
using System.Web.Mvc;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;

namespace WelraLia.Models
{
    public class PersonaModel
    {
        [DisplayName("Nombre")]
        public string nombre { get; set; }

        [DisplayName("Apellido")]
        public string apellido { get; set; }

        [DisplayName("Dni")]
        public int nroDocumento { get; set; }

        [DisplayName("Tipo Dni")]
        public int codTipoDocumento { get; set; }
        
        /// <summary>
        /// Sex and address are nested SexoModel and DomicilioModel objects rather than plain
        /// numbers.
        /// </summary>
        [DisplayName("Sexo")]
        public SexoModel idSexo { get; set; }

        [DisplayName("Domicilio")]
        public DomicilioModel idDomicilio { get; set; }

        /// <summary>
        /// This is a non-nullable DateTime, so an unbound value stays at DateTime.MinValue.
        /// </summary>
        [DisplayName("FechaNacimiento")]
        public DateTime fechaNacimiento { get; set; }

        [DisplayName("Email")]
        public string mail { get; set; }
    }
}
