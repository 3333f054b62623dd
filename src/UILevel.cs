/*
 * Binds a Level's index, name, stars and lock flag to a level button through write-only
 * properties, and forwards clicks to OnClickLevel as the level index.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class UILevel : MonoBehaviour
{
    [SerializeField]
    private Button btnBg;
    [SerializeField]
    private Image imgLock;
    [SerializeField]
    private Image[] imgStars;
    public Action<int> OnClickLevel;
    [SerializeField]
    private Text txtLevel;
    [SerializeField]
    private Text txtName;

    public int Star
    {
        set
        {
            // All stars are hidden first, so a value outside 1..imgStars.Length leaves none shown;
            // with 3 stars and a value of 2, indices 0 and 1 stay visible.
            foreach (var item in this.imgStars)
            {
                item.gameObject.SetActive(false);
            }
            if (value > 0 && value <= this.imgStars.Length)
            {
                for (int i = 0; i < this.imgStars.Length; i++)
                {
                    this.imgStars[i].gameObject.SetActive(value > i);
                }
            }
        }
    }

    public bool Lock
    {
        set
        {
            this.imgLock.gameObject.SetActive(value);
        }
    }

    public string Name
    {
        set
        {
            this.txtName.text = value;
        }
    }

    public int Level
    {
        set
        {
            // Zero or negative levels leave the previous text unchanged.
            if (value > 0)
            {
                this.txtLevel.text = value.ToString();
            }
        }
    }

    public void UpdateInfo(Level lev)
    {
        this.Level = lev.Index;
        this.Name = lev.Name;
        this.Star = lev.Star;
        this.Lock = lev.Lock;
        // The listener reads lev.Index at click time and does nothing while OnClickLevel is
        // unassigned.
        btnBg.onClick.AddListener(()=> { if (OnClickLevel != null) OnClickLevel(lev.Index); });
    }
}
