/*
 * Holds the rows of a drop-down list and slides them open and closed. Setup reuses existing row
 * instances, destroys extras and instantiates missing ones from the prefab, then sizes the list;
 * Show and Hide enable or disable row taps and animate the container's y position, and each row
 * click is forwarded through elementChoosen.
 */
using System;
using System.Collections.Generic;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements {
  public class DropDownElementsContainer : MonoBehaviour {
    [SerializeField]
    private DropDownElement textPrefab;
    [SerializeField]
    private PackLayout container;
    [SerializeField]
    private Widget background;
    [SerializeField]
    private float animationTime = 0.2f;
    List<DropDownElement> elements;
    List<DropDownElement.Model> elementsData;
    float dropDownHeight;
    Coroutine coroutine;
    public event Action<DropDownElement.Model> elementChoosen;
    public void Setup(List<DropDownElement.Model> elementsData) {
      this.elementsData = elementsData;
      SetupElements();
    }
    public void Show() {
      // Stopping a running animation first lets the new one start from the container's current
      // position instead of competing with it.
      CloseCoroutine();
      Shown = true;
      elements.ForEach(delegate(DropDownElement element) {
        element.Enable();
      });
      coroutine = StartCoroutine(ShowAnimation());
    }
    private System.Collections.IEnumerator ShowAnimation() {
      return Animate(0);
    }
    public void Hide() {
      CloseCoroutine();
      Shown = false;
      elements.ForEach(delegate(DropDownElement element) {
        element.Disable();
      });
      coroutine = StartCoroutine(HideAnimation());
    }
    private System.Collections.IEnumerator HideAnimation() {
      return Animate(dropDownHeight);
    }
    /// <summary>
    /// Lerps y from its current value to endPosition over animationTime, waiting a frame before
    /// each step, and finishes by setting endPosition exactly.
    /// </summary>
    private System.Collections.IEnumerator Animate(float endPosition) {
      float time = 0;
      float startPosition = container.gameObject.transform.localPosition.y;
      while (time < animationTime) {
        yield return null;
        time = Mathf.Min(animationTime, Time.deltaTime + time);
        SetPosition(Mathf.Lerp(startPosition, endPosition, time / animationTime));
      }
      SetPosition(endPosition);
    }
    /// <summary>
    /// Open is y 0 and closed is y equal to the list height; the background height is the list
    /// height minus y. With three rows of height 40, closed gives y 120 and background 0, open
    /// gives y 0 and background 120.
    /// </summary>
    private void SetPosition(float yPos) {
      container.gameObject.transform.localPosition = new Vector3(0, yPos, 0);
      background.Height = dropDownHeight - yPos;
    }
    private void CloseCoroutine() {
      if (coroutine != null) {
        StopCoroutine(coroutine);
      }
    }
    private void SetupElements() {
      var newElementsCount = elementsData.Count;
      if (elements != null) {
        int elementsCount = elements.Count;
        List<DropDownElement> newElements = new List<DropDownElement>(newElementsCount);
        for (int i = 0; i < elementsCount && i < newElementsCount; i++) {
          newElements.Add(elements[i]);
        }
        for (int i = newElementsCount; i < elementsCount; i++) {
          Destroy(elements[i].gameObject);
        }
        elements = newElements;
        if (elementsCount < newElementsCount) {
          addNewElements(elementsCount, newElementsCount);
        }
      } else {
        elements = new List<DropDownElement>(newElementsCount);
        addNewElements(0, newElementsCount);
      }
      for (int i = 0; i < newElementsCount; i++) {
        elements[i].Setup(elementsData[i]);
      }
      // Uses the first row's height for every row; with no rows the height is 0.
      dropDownHeight = newElementsCount > 0 ? elements[0].Height * newElementsCount : 0;
      // Places the list in its closed position after each Setup.
      SetPosition(dropDownHeight);
      container.Revalidate();
    }
    private void addNewElements(int createdElements, int pageCount) {
      for (int i = createdElements; i < pageCount; i++) {
        elements.Add(Instantiate(textPrefab));
        elements[i].clicked = OnElementClicked;
        container.AddElement(elements[i].gameObject);
      }
    }
    private void OnElementClicked(DropDownElement.Model obj) {
      if (elementChoosen != null) {
        elementChoosen(obj);
      }
    }
    public bool Shown {
      get;
      private set;
    }
  }
}
