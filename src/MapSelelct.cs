/*
 * Shows one map entry (names, lock state, earned stars) and passes its id to Click when OnBtnClick
 * runs.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class MapSelelct : MonoBehaviour
{
    public Action<int> Click;
    public Image[] stars;
    public Text mapName;
    public Text modeName;
    public Text txtNeedStar;
    public Image img;
    private int id;

    public void Init(int id, string name, string modename, int starNum, int needStars, bool locked)
    {
        this.id = id;
        modeName.text = modename;
        mapName.text = name;
        // Locked entries turn black and reveal the panel holding the required-star count.
        if (locked)
        {
            img.color = Color.black;
            txtNeedStar.transform.parent.gameObject.SetActive(true);
            txtNeedStar.text = needStars.ToString();
        }
        // Whitens the first starNum stars; a starNum above stars.Length throws.
        for (int i = 0; i < starNum; i++)
        {
            stars[i].color = Color.white;
        }
    }

    public void OnBtnClick()
    {
        Click(id);
    }
}
