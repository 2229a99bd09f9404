/*
 * Publishes the color id of any palette item whose 2D collider enters this object's trigger, so
 * the item passing under the picker becomes the selected color.
 */
using System;
using UniRx;
using UnityEngine;

[RequireComponent(typeof(BoxCollider2D))]
public class ColorPickerController : MonoBehaviour
{
    private Subject<string> selectedItemChangeSubject = new Subject<string>();

    public IObservable<string> SelectedItemChangeStream { get { return selectedItemChangeSubject.AsObservable(); } }

    private void OnTriggerEnter2D(Collider2D coll)
    {
        PaletteItemView paletteItemView = coll.gameObject.GetComponent<PaletteItemView>();
        if(paletteItemView != null)
        {
            selectedItemChangeSubject.OnNext(paletteItemView.ViewModel.ColorData.Id);
        }
    }
}
