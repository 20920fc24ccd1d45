/*
 * Holds data and UI references for a scrollable blueprint list. The raw content carries the
 * craftable list, each element carries one entry's index, config item, name, icon and craftable,
 * and the connector exposes the widgets a row fills in. None of these types hold logic of their
 * own.
 */
using Gameplay.ItemConfig;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace GameUI
{
    public class BlueprintItemConnector : ScrollableItemConnector
    {
        public Image blueprintIcon;
        public Text blueprintName;
        public Text requiredLevel;
        public Text buildingLimit;

        public Image currencyIcon;
        public Text currencyText;
        public GameObject expObject;
        public Text expText;
        public Text priceText;
        public Image priceIcon;

        public GameObject disabledGO;
        public Button bottomButton;
        public ColorController buttonColorController;

        /// <summary>
        /// One GameObject per bottom-button variant, so a row can switch variants by activating
        /// objects.
        /// </summary>
        public GameObject buildButtonGO;
        public GameObject buyButtonGO;
        public GameObject unlockButtonGO;
        public GameObject lockedButtonGO;
        public GameObject maxLimitReachedGO;
        public Button lockedButton;

        public ColorRepeater buyButtonColor;
        public ColorRepeater lockedButtonColor;
        public ColorRepeater limitedButtonColor;

        /// <summary>
        /// Unity uses this default of true until the inspector overrides it.
        /// </summary>
        public bool useExpPrefix = true;
    }

    public class BlueprintListRawContent : ScrollableListRawContent
    {
        public List<Craftable> blueprints;
    }

    public class BlueprintDataElement : ScrollableListElement
    {
        public int index;
        public Item blueprintConfigItem;
        public String name;
        public Sprite icon;
        public Craftable craftable;
    }
}
