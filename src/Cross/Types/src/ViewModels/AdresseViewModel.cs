/*
 * Form model for a postal address, validated with DataAnnotations. The fields marked Required
 * reject null, empty and whitespace-only strings because AllowEmptyStrings is false. Service,
 * building entrance and the special mention stay optional.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Cross.Types.ViewModels
{
    public class AdresseViewModel
    {
        public AdresseViewModel()
        {
        }

        #region Properties
        public Guid Id { get; set; }

        /// <summary>
        /// In ErrorMessage, {0} is replaced by the Display name, giving messages such as "Nom de
        /// l'adresse doit être renseigné".
        /// </summary>
        [Display(Name = "Nom de l'adresse")]
        [Required(AllowEmptyStrings = false, ErrorMessage = "{0} doit être renseigné")]
        public string Libelle { get; set; }
        public string Service { get; set; }
        public string BatimentEntree { get; set; }

        [Display(Name = "Numéro de voie")]
        [Required(AllowEmptyStrings = false, ErrorMessage = "{0} doit être renseigné")]
        public string NumeroVoie { get; set; }

        [Display(Name = "Libellé de voie")]
        [Required(AllowEmptyStrings = false, ErrorMessage = "{0} doit être renseigné")]
        public string LibelleVoie { get; set; }
        public string MentionSpecialeCommuneGeo { get; set; }

        [Display(Name = "Code postal")]
        [Required(AllowEmptyStrings = false, ErrorMessage = "{0} doit être renseigné")]
        public string CodePostal { get; set; }

        [Display(Name = "Ville")]
        [Required(AllowEmptyStrings = false, ErrorMessage = "{0} doit être renseigné")]
        public string Ville { get; set; }

        [Display(Name = "Pays")]
        [Required(AllowEmptyStrings = false, ErrorMessage = "{0} doit être renseigné")]
        public string Pays { get; set; }
        /// <summary>
        /// Plain flags with nothing here preventing several addresses from all being marked
        /// default.
        /// </summary>
        public bool DefautFacturation { get; set; }
        public bool DefautLivraison { get; set; }
        #endregion
    }
}
