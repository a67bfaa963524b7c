/*
 * Nine selection methods each show exactly one matching pair of objects, one from the CAM set and
 * one from the OP set, and hide CAM and the other sixteen. Start restores the default view, with
 * only CAM shown. Every method assigns all nineteen objects, so the result never depends on what
 * was shown before or on the order of calls. Adding a pair means adding a line for it to Start and
 * to every selection method. back leaves for the Brifing scene.
 */
using UnityEngine;

[System.Serializable]
public class Wiki : MonoBehaviour
{
 /// <summary>
 /// The default object, shown only by Start and hidden by every selection method.
 /// </summary>
 public GameObject CAM;
 /// <summary>
 /// Nine CAM objects, each paired with the OP object of the same suffix below.
 /// </summary>
 public GameObject CAMVelo;
 public GameObject CAMAllou;
 public GameObject CAMCarn;
 public GameObject CAMSpino;
 public GameObject CAMTyrano;
 public GameObject CAMAnkyl;
 public GameObject CAMStego;
 public GameObject CAMTrice;
 public GameObject CAMPara;

 /// <summary>
 /// OP objects are hidden at start and shown only alongside their CAM partner.
 /// </summary>
 public GameObject OPVelo;
 public GameObject OPAllou;
 public GameObject OPCarn;
 public GameObject OPSpino;
 public GameObject OPTyrano;
 public GameObject OPAnkyl;
 public GameObject OPStego;
 public GameObject OPTrice;
 public GameObject OPPara;

 /// <summary>
 /// Resets the view to CAM alone with every other referenced object hidden, so an unassigned field
 /// stops the method at that line.
 /// </summary>
 public virtual void Start ()
 {
CAM.active = true;

CAMVelo.active = false;
CAMAllou.active = false;
CAMCarn.active = false;
CAMSpino.active = false;
CAMTyrano.active = false;
CAMAnkyl.active = false;
CAMStego.active = false;
CAMTrice.active = false;
CAMPara.active = false;

OPVelo.active = false;
OPAllou.active = false;
OPCarn.active = false;
OPSpino.active = false;
OPTyrano.active = false;
OPAnkyl.active = false;
OPStego.active = false;
OPTrice.active = false;
OPPara.active = false;

 }

 /// <summary>
 /// Selects the Velo pair: CAMVelo and OPVelo are on, and CAM and the rest are off.
 /// </summary>
 public virtual void velo ()
 {
 CAM.active = false;

CAMVelo.active = true;
CAMAllou.active = false;
CAMCarn.active = false;
CAMSpino.active = false;
CAMTyrano.active = false;
CAMAnkyl.active = false;
CAMStego.active = false;
CAMTrice.active = false;
CAMPara.active = false;

OPVelo.active = true;
OPAllou.active = false;
OPCarn.active = false;
OPSpino.active = false;
OPTyrano.active = false;
OPAnkyl.active = false;
OPStego.active = false;
OPTrice.active = false;
OPPara.active = false;

 }

 /// <summary>
 /// Selects the Allou pair and hides CAM and all other objects.
 /// </summary>
 public virtual void allo ()
 {
 CAM.active = false;

CAMVelo.active = false;
CAMAllou.active = true;
CAMCarn.active = false;
CAMSpino.active = false;
CAMTyrano.active = false;
CAMAnkyl.active = false;
CAMStego.active = false;
CAMTrice.active = false;
CAMPara.active = false;

OPVelo.active = false;
OPAllou.active = true;
OPCarn.active = false;
OPSpino.active = false;
OPTyrano.active = false;
OPAnkyl.active = false;
OPStego.active = false;
OPTrice.active = false;
OPPara.active = false;
 }

 /// <summary>
 /// Selects the Carn pair and hides CAM and every other CAM and OP object.
 /// </summary>
 public virtual void carn ()
 {
 CAM.active = false;

CAMVelo.active = false;
CAMAllou.active = false;
CAMCarn.active = true;
CAMSpino.active = false;
CAMTyrano.active = false;
CAMAnkyl.active = false;
CAMStego.active = false;
CAMTrice.active = false;
CAMPara.active = false;

OPVelo.active = false;
OPAllou.active = false;
OPCarn.active = true;
OPSpino.active = false;
OPTyrano.active = false;
OPAnkyl.active = false;
OPStego.active = false;
OPTrice.active = false;
OPPara.active = false;
 }

 /// <summary>
 /// Selects the Spino pair; calling it again leaves the same state.
 /// </summary>
 public virtual void spin ()
 {
  CAM.active = false;

CAMVelo.active = false;
CAMAllou.active = false;
CAMCarn.active = false;
CAMSpino.active = true;
CAMTyrano.active = false;
CAMAnkyl.active = false;
CAMStego.active = false;
CAMTrice.active = false;
CAMPara.active = false;

OPVelo.active = false;
OPAllou.active = false;
OPCarn.active = false;
OPSpino.active = true;
OPTyrano.active = false;
OPAnkyl.active = false;
OPStego.active = false;
OPTrice.active = false;
OPPara.active = false;

 }

 /// <summary>
 /// Selects the Tyrano pair, so CAMTyrano and OPTyrano are the only objects shown.
 /// </summary>
 public virtual void rex ()
 {
  CAM.active = false;

CAMVelo.active = false;
CAMAllou.active = false;
CAMCarn.active = false;
CAMSpino.active = false;
CAMTyrano.active = true;
CAMAnkyl.active = false;
CAMStego.active = false;
CAMTrice.active = false;
CAMPara.active = false;

OPVelo.active = false;
OPAllou.active = false;
OPCarn.active = false;
OPSpino.active = false;
OPTyrano.active = true;
OPAnkyl.active = false;
OPStego.active = false;
OPTrice.active = false;
OPPara.active = false;
 }

 /// <summary>
 /// Selects the Ankyl pair and hides CAM and the other sixteen objects.
 /// </summary>
 public virtual void ankyl ()
 {
  CAM.active = false;

CAMVelo.active = false;
CAMAllou.active = false;
CAMCarn.active = false;
CAMSpino.active = false;
CAMTyrano.active = false;
CAMAnkyl.active = true;
CAMStego.active = false;
CAMTrice.active = false;
CAMPara.active = false;

OPVelo.active = false;
OPAllou.active = false;
OPCarn.active = false;
OPSpino.active = false;
OPTyrano.active = false;
OPAnkyl.active = true;
OPStego.active = false;
OPTrice.active = false;
OPPara.active = false;

 }

 /// <summary>
 /// Selects the Stego pair; calling it after any other selection fully replaces that selection.
 /// </summary>
 public virtual void stego ()
 {
  CAM.active = false;

CAMVelo.active = false;
CAMAllou.active = false;
CAMCarn.active = false;
CAMSpino.active = false;
CAMTyrano.active = false;
CAMAnkyl.active = false;
CAMStego.active = true;
CAMTrice.active = false;
CAMPara.active = false;

OPVelo.active = false;
OPAllou.active = false;
OPCarn.active = false;
OPSpino.active = false;
OPTyrano.active = false;
OPAnkyl.active = false;
OPStego.active = true;
OPTrice.active = false;
OPPara.active = false;
 }

 /// <summary>
 /// Selects the Trice pair, with CAM and all other pairs hidden.
 /// </summary>
 public virtual void trice ()
 {
   CAM.active = false;

CAMVelo.active = false;
CAMAllou.active = false;
CAMCarn.active = false;
CAMSpino.active = false;
CAMTyrano.active = false;
CAMAnkyl.active = false;
CAMStego.active = false;
CAMTrice.active = true;
CAMPara.active = false;

OPVelo.active = false;
OPAllou.active = false;
OPCarn.active = false;
OPSpino.active = false;
OPTyrano.active = false;
OPAnkyl.active = false;
OPStego.active = false;
OPTrice.active = true;
OPPara.active = false;

 }
 /// <summary>
 /// Selects the Para pair, the last of the nine, and hides everything else.
 /// </summary>
 public virtual void para ()
 {
  CAM.active = false;

CAMVelo.active = false;
CAMAllou.active = false;
CAMCarn.active = false;
CAMSpino.active = false;
CAMTyrano.active = false;
CAMAnkyl.active = false;
CAMStego.active = false;
CAMTrice.active = false;
CAMPara.active = true;

OPVelo.active = false;
OPAllou.active = false;
OPCarn.active = false;
OPSpino.active = false;
OPTyrano.active = false;
OPAnkyl.active = false;
OPStego.active = false;
OPTrice.active = false;
OPPara.active = true;

 }


/// <summary>
/// Loads the Brifing scene by name; the selection made here is not saved anywhere.
/// </summary>
public virtual void back()
{
 Application.LoadLevel("Brifing");
}
 public virtual void Main () 
 {
 }
}
