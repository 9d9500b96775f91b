/*
 * Holds the data of one Dask record as a mutable set of properties with no behaviour of its own.
 * Each property reads and writes its private backing field directly, with no validation,
 * conversion or change notification. Nothing in the class links one value to another, so callers
 * must keep related values consistent themselves, such as the Primler list and SirketPrimSayisi.
 * Unset values keep their C# defaults: null for strings, object references, the list and the
 * nullable flags; 0 for ints; false for bools; and DateTime.MinValue for dates.
 */
namespace BeltaVik
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// There is no explicit constructor, so a new instance has every member at its default. Callers
    /// must create the nested objects and the list before using their members.
    /// </summary>
    public class Dask
    {
        /// <summary>
        /// Each backing field serves exactly one property below, and those properties are the only
        /// code here that touches the fields.
        /// </summary>
        private string teklifNoField;
        private int teklifIdField;
        private int polIdField;
        private int teklifTuruField;
        private int musIdField;
        private string daskPoliceNoField;
        private string adresKoduField;
        private string sigortaEttirenSifatiField;
        private string binaHasarDurumuField;
        /// <summary>
        /// Reference-typed fields store whatever object the caller assigns. Changing that object's
        /// members elsewhere is therefore visible through this instance.
        /// </summary>
        private Tapu tapuField;
        private RizikoAdres rizikoAdresField;
        /// <summary>
        /// These flags are nullable so that an unanswered value (null) stays distinct from an
        /// explicit false. Readers must check HasValue before reading Value, or Value throws
        /// InvalidOperationException.
        /// </summary>
        private System.Nullable<bool> sigortaliAyniMiField;
        private System.Nullable<bool> teminatVarField;
        private OncekiPolice oncekiPoliceField;
        /// <summary>
        /// When never set, these three dates stay DateTime.MinValue. Nothing checks that
        /// BaslangicTarihi comes before BitisTarihi, or how either relates to TeklifTarihi.
        /// </summary>
        private System.DateTime teklifTarihiField;
        private System.DateTime baslangicTarihiField;
        private System.DateTime bitisTarihiField;
        private Sigortali sigortaliField;
        /// <summary>
        /// TeklifDetay holds a single TeklifPrim kept separately from the Primler list. This class
        /// does not require it to be one of the list's items.
        /// </summary>
        private TeklifPrim teklifDetayField;
        private System.Collections.Generic.List<TeklifPrim> primlerField;
        /// <summary>
        /// This is a plain stored int, not computed from Primler. For example, a list of three
        /// items still reports 0 here until a caller sets it.
        /// </summary>
        private int sirketPrimSayisiField;
        /// <summary>
        /// This is a free string set by callers; nothing in this class derives it from Primler.
        /// </summary>
        private string enUygunSirketField;
        private bool policemYokField;
        private bool teklifCalisildiField;
        private string aciklamaField;

        public string TeklifNo
        {
            get
            {
                return this.teklifNoField;
            }
            set
            {
                this.teklifNoField = value;
            }
        }

        public int TeklifId
        {
            get
            {
                return this.teklifIdField;
            }
            set
            {
                this.teklifIdField = value;
            }
        }

        public int PolId
        {
            get
            {
                return this.polIdField;
            }
            set
            {
                this.polIdField = value;
            }
        }

        public int TeklifTuru
        {
            get
            {
                return this.teklifTuruField;
            }
            set
            {
                this.teklifTuruField = value;
            }
        }

        public int MusId
        {
            get
            {
                return this.musIdField;
            }
            set
            {
                this.musIdField = value;
            }
        }

        public string DaskPoliceNo
        {
            get
            {
                return this.daskPoliceNoField;
            }
            set
            {
                this.daskPoliceNoField = value;
            }
        }

        public string AdresKodu
        {
            get
            {
                return this.adresKoduField;
            }
            set
            {
                this.adresKoduField = value;
            }
        }

        public string SigortaEttirenSifati
        {
            get
            {
                return this.sigortaEttirenSifatiField;
            }
            set
            {
                this.sigortaEttirenSifatiField = value;
            }
        }

        public string BinaHasarDurumu
        {
            get
            {
                return this.binaHasarDurumuField;
            }
            set
            {
                this.binaHasarDurumuField = value;
            }
        }

        public Tapu Tapu
        {
            get
            {
                return this.tapuField;
            }
            set
            {
                this.tapuField = value;
            }
        }

        public RizikoAdres RizikoAdres
        {
            get
            {
                return this.rizikoAdresField;
            }
            set
            {
                this.rizikoAdresField = value;
            }
        }

        public System.Nullable<bool> SigortaliAyniMi
        {
            get
            {
                return this.sigortaliAyniMiField;
            }
            set
            {
                this.sigortaliAyniMiField = value;
            }
        }

        public System.Nullable<bool> TeminatVar
        {
            get
            {
                return this.teminatVarField;
            }
            set
            {
                this.teminatVarField = value;
            }
        }

        public OncekiPolice OncekiPolice
        {
            get
            {
                return this.oncekiPoliceField;
            }
            set
            {
                this.oncekiPoliceField = value;
            }
        }

        public System.DateTime TeklifTarihi
        {
            get
            {
                return this.teklifTarihiField;
            }
            set
            {
                this.teklifTarihiField = value;
            }
        }

        public System.DateTime BaslangicTarihi
        {
            get
            {
                return this.baslangicTarihiField;
            }
            set
            {
                this.baslangicTarihiField = value;
            }
        }

        public System.DateTime BitisTarihi
        {
            get
            {
                return this.bitisTarihiField;
            }
            set
            {
                this.bitisTarihiField = value;
            }
        }

        public Sigortali Sigortali
        {
            get
            {
                return this.sigortaliField;
            }
            set
            {
                this.sigortaliField = value;
            }
        }

        public TeklifPrim TeklifDetay
        {
            get
            {
                return this.teklifDetayField;
            }
            set
            {
                this.teklifDetayField = value;
            }
        }

        /// <summary>
        /// The getter returns the stored list itself, and the setter keeps the caller's reference
        /// rather than a copy. Adding to or removing from that list through either side changes
        /// what this object sees. It is null until assigned, so calling Add before assigning a list
        /// throws NullReferenceException.
        /// </summary>
        public System.Collections.Generic.List<TeklifPrim> Primler
        {
            get
            {
                return this.primlerField;
            }
            set
            {
                this.primlerField = value;
            }

        }

        public int SirketPrimSayisi
        {
            get
            {
                return this.sirketPrimSayisiField;
            }
            set
            {
                this.sirketPrimSayisiField = value;
            }
        }

        public string EnUygunSirket
        {
            get
            {
                return this.enUygunSirketField;
            }
            set
            {
                this.enUygunSirketField = value;
            }
        }

        /// <summary>
        /// This is a plain flag that defaults to false; no other member of this class reads it or
        /// changes because of it.
        /// </summary>
        public bool PolicemYok
        {
            get
            {
                return this.policemYokField;
            }
            set
            {
                this.policemYokField = value;
            }
        }

        /// <summary>
        /// This is a plain flag that defaults to false. It is independent of every other value
        /// here, so setting it does not alter Primler, TeklifDetay or the dates.
        /// </summary>
        public bool TeklifCalisildi
        {
            get
            {
                return this.teklifCalisildiField;
            }
            set
            {
                this.teklifCalisildiField = value;
            }
        }

        /// <summary>
        /// This is free text with no length or content check, and it stays null until set.
        /// </summary>
        public string Aciklama
        {
            get
            {
                return this.aciklamaField;
            }
            set
            {
                this.aciklamaField = value;
            }
        }

    }
}
