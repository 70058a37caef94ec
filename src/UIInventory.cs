/*
 * Shows or hides inventory icons each frame from the equipped flags in Progress, using child
 * images collected once at start.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class UIInventory : MonoBehaviour
{
    private enum InvKey
    {
        KEY,
        SCREWDRIVER,
    }

    public List<Image> _items = new List<Image>();

    private void Start()
    {
        for (int i = 0; i < transform.childCount; i++)
        {
            _items.Add(transform.GetChild(i).GetComponent<Image>());
        }
    }

    private void Update()
    {
        // The enum value is a child index, so the first child must be the key icon and the second
        // the screwdriver.
        _items[(int)InvKey.KEY].gameObject.SetActive(Progress.EquipedKey);
        _items[(int)InvKey.SCREWDRIVER].gameObject.SetActive(Progress.EquipedScrewdriver);
    }
}
