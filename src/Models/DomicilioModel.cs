/*
 * Carries the street, number and Barrio of an address form; DisplayName sets each field's label.
 */
using System;
using System.Web;
using System.ComponentModel;

namespace WelraLia.Models
{
    public class DomicilioModel
    {
        [DisplayName("Calle")]
        public String calle { get; set; }

        [DisplayName("Numero")]
        public String numero { get; set; }

        [DisplayName("Barrio")]
        public Barrio codBarrio { get; set; }
       
    }
}
