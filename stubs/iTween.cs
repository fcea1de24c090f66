// Stands in for the iTween tweening library: ShakePosition only, as a small working replacement.
using UnityEngine;

/// <summary>
/// Added to the shaken object: moves it by up to amount around its place for time seconds, then
/// puts it back and removes itself.
/// </summary>
public class iTween : MonoBehaviour
{
    Vector3 amount;
    Vector3 place;
    float timeLeft;

    public static void ShakePosition(GameObject target, Vector3 amount, float time)
    {
        iTween shake = target.AddComponent<iTween>();
        shake.amount = amount;
        shake.place = target.transform.localPosition;
        shake.timeLeft = time;
    }

    void Update()
    {
        timeLeft -= Time.deltaTime;
        if (timeLeft <= 0)
        {
            transform.localPosition = place;
            Destroy(this);
            return;
        }
        transform.localPosition = place + new Vector3(Random.Range(-amount.x, amount.x), Random.Range(-amount.y, amount.y), Random.Range(-amount.z, amount.z));
    }
}
