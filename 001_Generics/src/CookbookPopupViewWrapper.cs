/*
 * Concrete CookbookPopupView over CookbookPopupViewModel, so Unity can attach it as a component.
 */
using UnityEngine;
using UniRx;
using I2.Loc;

public class CookbookPopupViewWrapper : CookbookPopupView<CookbookPopupViewModel>
{

}
