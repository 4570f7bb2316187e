/*
 * Declares four interfaces, each extending ICDObjectMgd, that expose numeric, string and grouped
 * data through paired get and set methods. IRotatoria3D hands out IGroup collections from getCigli
 * and getAssi, and its ricalcola receives an ICiglio3D with integer event and point-group codes.
 * ICiglio3D converts between a double progressive and a Point3DMgd and can refer to another
 * ICiglio3D through getCiglioRif.
 */
using System.Collections;

using System.Runtime.InteropServices;

using Quatania.CDFoundationMix;
using Quatania.CDFoundationMix.Group;
using Quatania.CADInterfaceMgd;
using Quatania.GenericDatoMgd;

namespace Quatania.Rotatorie3D
{
    public interface IAsseRamo : ICDObjectMgd
    {
        System.Collections.ArrayList getProfili();
        int setProfilo(string layerName);
        string getProfilo();
        string getNome();
        double getQuotaCentriRotazione();
        void setQuotaCentriRotazione(double quota);
        double getPendenzaLongCentriDiRotazione();
        void setPendenzaLongCentriDiRotazione(double pend);
        int isQuotaCentriRotazioneNP();
    }

    public interface ICiglio3D : ICDObjectMgd
    {
        string getDescrizione();
        IGroup getPunti(int tipo);
        /// <summary>
        /// Each conversion returns its value through an out parameter and reports a separate int
        /// result, so callers should read both.
        /// </summary>
        int getProgDaPunto(out double prog, Point3DMgd pnt);
        int getPuntoDaProg(double prog, out Point3DMgd pnt);

        CADDatoArrayMgd getPunti3DCiglio();
        /// <summary>
        /// tipoGruppo selects which point group is returned, the same integer code that getPunti
        /// and svuotaGruppoPunti take.
        /// </summary>
        CADDatoArrayMgd getPuntiAltCiglio(int tipoGruppo);
        void getTipiCalcolo(CADDatoArrayMgd tipiCalcolo);
        int getTipoCalcolo();
        void setTipoCalcolo(int tipoCalcolo);
        void setProfRif(int tipoCiglioRif);
        ICiglio3D getCiglioRif();
        int getCodiceEnum();
        void highlight(double prog);
        int getVisualizzaSuGrafico(int tipoGruppoPunti);
        void setVisualizzaSuGrafico(int tipoGruppoPunti, int visualizza);
        double getLunghezza();
        void setUsaPianoParallelo(int usaPianoParallelo);
        int getUsaPianoParallelo();
        void setDiffQuotaPiani(double diffQuota);
        double getDiffQuotaPiani();
        /// <summary>
        /// svuota il gruppo di punti richiesto
        /// </summary>
        /// <param name="tipo">TipoGruppoPunti</param>
        void svuotaGruppoPunti(int tipo);
    }

    /// <summary>
    /// Interfaccia pubblica del CPuntoCiglio
    /// </summary>
    public interface IPuntoCiglio : ICDObjectMgd
    {
        /// <summary>
        /// The U1 marshaling sends setDefault across to unmanaged code as a single byte, not the
        /// default four-byte Win32 BOOL.
        /// </summary>
        int inizializza(ICiglio3D owner, [MarshalAs(UnmanagedType.U1)]bool setDefault);
    }

    public interface IRotatoria3D : ICDObjectMgd
    {
        int disegna(IEntityIDMgd idMgd);
        int disegna3D(ICiglio3D ciglioChanged);
        int aggiorna();
        IGroup getCigli();
        IGroup getAssi();
        double getPassoDiscr();
        void setPassoDiscr(double passoDiscr);
        double getPassoSezioni();
        void setPassoSezioni(double passoSezioni);
        /// <summary>
        /// The point and dato arguments go with the given tipoGruppoPunti and tipoEvento codes.
        /// </summary>
        int ricalcola(ICiglio3D ciglio, int tipoEvento, int tipoGruppoPunti, IGroupMember puntoMgd, DatoMgd datoMgd);
        double getPendenzaMinima();
        void setPendenzaMinima(double pendMin);
        double getPendenzaMassima();
        void setPendenzaMassima(double pendMax);
        string getNome();
        int getRicalcolaPendenzeRami();
        void setRicalcolaPendenzeRami(int ricalcolaPendenzeRami);
        int esporta(Point3DMgd ptIns);
        void liberaPtr();
    }
}
