/*
 * Publishes the type id of a TypeItemView entering this object's 2D trigger. It ignores items that
 * have no view model yet, such as freshly created containers.
 */
using System;
using UniRx;
using UnityEngine;

[RequireComponent(typeof(BoxCollider2D))]
public class TypePickerController : MonoBehaviour
{
    private Subject<string> selectedItemChangeSubject = new Subject<string>();

    public IObservable<string> SelectedItemChangeStream { get { return selectedItemChangeSubject.AsObservable(); } }

    private void OnTriggerEnter2D(Collider2D coll)
    {
        TypeItemView typeItemView = coll.gameObject.GetComponent<TypeItemView>();
        if (typeItemView != null && typeItemView.ViewModel != null)
        {
            selectedItemChangeSubject.OnNext(typeItemView.ViewModel.ImageData.Id);
        }
    }
}
