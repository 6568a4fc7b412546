/*
 * Turns physics trigger contacts into a shared flag that other scripts read from static fields.
 * Each physics step OnTriggerStay stores the overlapping object in colisi, then runs an ordered
 * chain of exact name tests; a hit stores the object in colisiOK and raises Coger, and some names
 * also require game-state values on INICIO. A stay from a collider tagged NOVer latches NoCoge and
 * blocks all matching until OnTriggerExit clears colisi, Coger and the latch. Because the three
 * public fields are static, every instance writes the same values, and the last stay in a step
 * decides colisi.
 */
using UnityEngine;
[System.Serializable]
public class Colisionado : MonoBehaviour
{
    /// <summary>
    /// Holds the object from the most recent stay on any instance, matched or not. It is written
    /// before the tag and latch checks, so even a blocked stay updates it, and it is null after any
    /// exit.
    /// </summary>
    public static GameObject colisi;
    /// <summary>
    /// Last object that passed a name test. OnTriggerExit leaves it alone, so after the player
    /// walks away it still names the old match, and the closing comparison of the chain checks
    /// later stays against it by reference.
    /// </summary>
    public static GameObject colisiOK;
    /// <summary>
    /// True while the player stands in a matched trigger. OnTriggerExit sets it back to false, and
    /// so does a stay on colisiOK once its condition no longer holds.
    /// </summary>
    public static bool Coger = false;
    /// <summary>
    /// Per-instance latch, unlike the static fields: once set by a NOVer stay it stays true through
    /// further stays and is cleared only in OnTriggerExit, whichever collider is the one leaving.
    /// </summary>
    private bool NoCoge = false;

	/// <summary>
	/// Start and Update are empty; all the work of this component happens in the physics trigger
	/// callbacks.
	/// </summary>
	public virtual void  Start (){}

	public virtual void  Update (){}

	/// <summary>
	/// Runs every physics step for each collider overlapping this trigger. When several overlap,
	/// each call overwrites colisi, and any match sets colisiOK and Coger. A non-matching collider
	/// overwrites colisi but leaves Coger as it was, unless it is colisiOK itself.
	/// </summary>
	public virtual void  OnTriggerStay ( Collider other  ){
        // Taken before any filtering; every test below reads colisi rather than other, so within
        // one call the two refer to the same object.
        colisi = other.gameObject;
        // The tag test is an exact string comparison. The NOVer object itself sets no colisiOK and
        // leaves Coger untouched, so a Coger already raised by another overlapping item stays true
        // while the latch is on.
        if (colisi.tag == "NOVer")
        {
            // Order inside a physics step matters: if an item's stay runs before the NOVer stay,
            // the item raises Coger first and the latch only blocks later steps, so Coger remains
            // true; if NOVer runs first, the item is blocked from the start.
            NoCoge = true;
        }
        else
        {
            // Returning here also skips the closing colisiOK comparison, so while the latch is set
            // nothing in this method can lower Coger; only OnTriggerExit does.
            if (NoCoge) { return; }
            // Names are compared with exact, case-sensitive string equality, with no prefix or
            // partial match, and the first true condition ends the chain. Most branches are
            // unconditional and do the same two assignments, so only the gated branches, whose
            // extra conditions can fail, let a listed name continue further down the chain.
            if (colisi.name == "TUMBA")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Medicin")
            {
                // Medicin is its own name; Medicina, Medicina2 and Medicina3 have separate
                // branches further down because no partial matching is done.
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "BOTTLE")
            {
                // This compares the object name only; the INICIO.BOTTLE value read by the Dialogo3
                // branches plays no part here.
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Sierra")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Candil")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Tijeras")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Llave1")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Cilindro")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "CuerdaColgante")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "CuerdaColgante2")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Pica")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "ColocaCable")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "PicaAct1")
            {
                // PicaAct1 through PicaAct4 are separate branches spread through the chain; a
                // further copy of the object with a new suffix would not match until its name is
                // added.
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Cables")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Cables2")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Batera")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Trapo")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Banner")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Banner2")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Banner3")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Ascensor")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "TOCADO")
            {
                colisiOK = colisi;
                // Compares the object name TOCADO only; it has no link here to the INICIO.Tocados
                // flag that Contacto sets and clears.
                Coger = true;
            }
            else if (colisi.name == "Wrench")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "PicaAct2")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "PicaAct3")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "PicaAct4")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Cubo")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "PicaporteCUB")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Generador")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "LlavePiedra")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Snake")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Dialogo" && !INICIO.Hablando)
            {
                // Dialogue triggers count only while INICIO.Hablando is false. While it is true
                // the name fails this test, passes every later one, and reaches the closing
                // comparison: if this trigger is colisiOK, Coger drops to false even though the
                // player is still inside.
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Dialogo6" && !INICIO.Hablando)
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Dialogo6.1" && !INICIO.Hablando)
            {
                // The dot is part of the object name; Dialogo6.1 and Dialogo6.2 are whole-string
                // matches, not variants of Dialogo6.
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Dialogo6.2" && !INICIO.Hablando)
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (INICIO.INTER[38] == 0
                   && colisi.name == "Dialogo4" && !INICIO.Hablando)
            {
                // Gated on INICIO.INTER[38] being 0 before the name is even compared, so every
                // stay that gets this far reads that element and INTER must have at least 39
                // entries. With INTER[38] = 1, Dialogo4 falls through and behaves like an unknown
                // name.
                colisiOK = colisi;
                Coger = true;
            }
            else if (INICIO.INTER[38] == 0
                  && colisi.name == "Dialogo4.1" && !INICIO.Hablando)
            {
                // Same INTER[38] gate as Dialogo4; all three Dialogo4 names stop matching together
                // once that element is no longer 0.
                colisiOK = colisi;
                Coger = true;
            }
            else if (INICIO.INTER[38] == 0
                  && colisi.name == "Dialogo4.2" && !INICIO.Hablando)
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (INICIO.Ropa <= 2
                  && colisi.name == "Dialogo5" && !INICIO.Hablando)
            {
                // Dialogo5 and its .1 and .2 copies count only while INICIO.Ropa is 2 or less.
                // Worked case: Ropa = 2 matches and raises Coger; once Ropa becomes 3 the next
                // stay on the same trigger fails, and because colisiOK still holds it, Coger is
                // set false.
                colisiOK = colisi;
                Coger = true;
            }
            else if (INICIO.Ropa <= 2
                  && colisi.name == "Dialogo5.1" && !INICIO.Hablando)
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (INICIO.Ropa <= 2
                  && colisi.name == "Dialogo5.2" && !INICIO.Hablando)
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Dialogo2" && !INICIO.Hablando)
            {
                // Dialogo2 carries only the Hablando gate, unlike the numbered dialogue groups
                // that also test an INICIO value.
                colisiOK = colisi;
                Coger = true;
            }
            else if (INICIO.BOTTLE <= 2
                  && colisi.name == "Dialogo3" && !INICIO.Hablando)
            {
                // Dialogo3 and Dialogo3.1 require INICIO.BOTTLE at 2 or below, in addition to no
                // conversation in progress; a value of 3 sends both names on to the closing
                // comparison.
                colisiOK = colisi;
                Coger = true;
            }
            else if (INICIO.BOTTLE <= 2
                  && colisi.name == "Dialogo3.1" && !INICIO.Hablando)
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "PicaporteBA")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Muro" && INICIO.Tubo <= 10)
            {
                // Muro matches while INICIO.Tubo is 10 or less; at 11 the wall is treated as an
                // unknown name, so Coger is lowered only if the wall was the last match and is
                // otherwise left as it was.
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Picaporte34s" && INICIO.Habla < 3)
            {
                // Picaporte34s uses a strict bound: an INICIO.Habla of 2 matches, 3 does not.
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Azufre")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Sal")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "CableCorto")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Llave2")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Llave3")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Llave4")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Llave5")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Medicina")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Medicina2")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Medicina3")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "ARROW")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "BOW")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Pilas")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "LinternaON")
            {
                // LinternaON and Linterna are separate exact names; an object called Linterna does
                // not reach this branch.
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "PalancaDoors")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "MUMMY")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Cajon Puerta")
            {
                // Names may contain spaces, as here and in Puerta Bloque and Horm Puerta; the
                // object's name in the scene must match character for character.
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Axe")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Maderas")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Ropas")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Picaporte1")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Palanca37")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Palanca41")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Picaporte2")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Picaporte3")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Picaporte4")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Picaporte5")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Picaporte6")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Picaporte7")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Picaporte8")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Picaporte9")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Picaporte10")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Picaporte11")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Picaporte12")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Picaporte13")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Picaporte14")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Picaporte15")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Picaporte16")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Picaporte17")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Picaporte18")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Picaporte19")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Picaporte20")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Picaporte21")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Picaporte22")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Picaporte27")
            {
                // Picaporte names are not tested in numeric order (27 and 26 come before 23);
                // since each of these branches compares a different name, the order does not
                // change which one matches.
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Picaporte26")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Picaporte23")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Picaporte24")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Picaporte25")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Picaporte29")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Picaporte30")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Picaporte31")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Picaporte36")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Picaporte37")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Picaporte38")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Picaporte39")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Picaporte40")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Picaporte43")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Picaporte44")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Picaporte45")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Picaporte46")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Picaporte47")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Palanca49")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Picaporte51")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Picaporte54")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Picaporte55")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Picaporte56")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Picaporte66")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Picaporte67")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "PIPEB")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Mecha")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "PIPEB2")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Tapa")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Tape")
            {
                // Tapa and Tape differ by one letter and each needs its own entry.
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Pedestals")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Aro")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "T1")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "T2")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "T3")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "T4")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "woodplanks")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "woodplank")
            {
                // woodplanks and woodplank are both listed because equality is exact: neither name
                // matches the other's branch.
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "T12")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "T22")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "woodplank2")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Gener")
            {
                colisiOK = colisi;
                // Gener is a separate entry from Generador above; neither string matches the
                // other's branch.
                Coger = true;
            }
            else if (colisi.name == "Pav_1")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Picaporte141")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Sal")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Palet")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Picaporte42s")
            {
                // Picaporte34s and Picaporte42s both carry an s suffix; only Picaporte34s is
                // gated, and Picaporte42s matches unconditionally.
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Puerta Bloque")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Horm Puerta")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Pozo")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Clavo")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Mask")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Dinam")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Bomba")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Dinamita")
            {
                // Dinam and Dinamita are both listed, since a shorter name never matches a longer
                // one.
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Destor")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "CONECTOR")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Corte")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Tapadera")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Guantes")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Barra")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Barras")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "TablaOK" && INICIO.INTER[20] == 0)
            {
                // TablaOK needs INICIO.INTER[20] equal to 0. Unlike the Dialogo4 group, the name
                // is compared first, so INTER[20] is read only when the object is actually
                // TablaOK.
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Farmer")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Pala")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "SuletaPlaca")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Mechero")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "BookCoger")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Llave1")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "PalanOK")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Jeringa")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Vela")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Linterna")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "TuboCar")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Pala")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Cuerda28")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Rope")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Tubo")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Palo")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Mecha")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Papel")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "LanzaTabla")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "GLASS")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Picaporte32")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Picaporte69")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Picaporte70")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Picaporte71")
            {
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi.name == "Picaporte72")
            {
                // Picaporte72 is the last named entry, and anything failing every test reaches the
                // closing reference comparison with colisiOK. Example: colisiOK is Muro and Tubo
                // rises to 11, so the next Muro stay lowers Coger; if colisiOK is instead a
                // Picaporte that still overlaps, the same Muro stay leaves Coger true.
                colisiOK = colisi;
                Coger = true;
            }
            else if (colisi == colisiOK) Coger = false;
        }
    }
	
	/// <summary>
	/// Runs when any single collider leaves and resets the shared state even if other colliders
	/// still overlap; items still inside raise Coger again on their next stay, and a NOVer collider
	/// still inside sets the latch again.
	/// </summary>
	public virtual void  OnTriggerExit ( Collider other  ){
        // Only colisi is cleared; colisiOK keeps its last value across exits.
        colisi = null;
        Coger = false;
        // Clears the latch of this instance only; other Colisionado instances keep their own.
        NoCoge = false;
    }

	public virtual void  Main (){}
}
