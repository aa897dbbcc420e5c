/*
 * Aims and throws a bomb along a 45-degree arc. Each unpaused frame, Update casts a ray from the
 * camera through the mouse onto the maska layers and moves the marker cel 0.1 above the hit. A
 * miss yields the sentinel (666,666,666) and skips the frame. Fire1 throws only when the shared
 * bomb cooldown is ready, the player owns bombs and is alive. A set goNieRzucaj flag swallows one
 * click instead. Strzelaj spawns the throw effect and the grenade, gives it a ballistic velocity
 * toward the point and restarts the cooldown in Gracz1Stat.
 */
using UnityEngine;

[System.Serializable] public class rzut : MonoBehaviour
{
	public Transform grenadePrefab;
	public GameObject celownik;
	public GameObject cel;
	private Camera kamera;
	private Vector3 p;
	public Vector3 pozycja;
	public GameObject prefabRzut;
	public AudioClip audio_rzut;
	public AudioSource audio_rzutBombyAS;
	private _quest __quest;	
	public int xLewa=357;
	public int xPrawa=411;
	public int yDol=453;
	public LayerMask maska=26880;

    public virtual  void Awake ()
	{
	}
	
    public virtual  void Start ()
	{
		kamera = GameObject.FindWithTag( "MainCamera" ).camera;
		__quest = ((_quest)GameObject.FindGameObjectWithTag("_questy").GetComponent(typeof(_quest)));
		Gracz1Stat.bomby_cooldown_timer = Gracz1Stat.bomby_cooldown;
		
		// Screen offsets replace the inspector defaults; an 800x600 screen gives xLewa 437, xPrawa
		// 491, yDol 573.
		xLewa = Screen.width/2+37;
		xPrawa = Screen.width/2+91;
		yDol = Screen.height-27;
	}
	
    public virtual  void Update ()
	{
        // A timeScale of 0 means the game is paused, so aiming and throwing stop.
        if(Time.timeScale==0)
        {
            return;
        }
			
			p = GetPlacementPoint(Input.mousePosition.x, Input.mousePosition.y);
		if (p == new Vector3(666, 666, 666))
			return;
			
		
		cel.transform.position = p;
		var wysokoscCelu = cel.transform.position.y + 0.1f;
		var pozycjaCelu = cel.transform.position;
		pozycjaCelu.y = wysokoscCelu;
		cel.transform.position = pozycjaCelu;
		
		// The checks are ordered so a swallowed click still needs every other condition to hold
		// first.
		if (Gracz1Stat.bomby_cooldown_ready && Input.GetButtonDown("Fire1") && Gracz1Stat.bomby_posiadanie && Gracz1Stat.zyje)
		{
				if(Gracz1Stat.goNieRzucaj)
					Gracz1Stat.goNieRzucaj = false;
				else
				Strzelaj();
			
		}
	}
	
    public virtual  void Strzelaj ()
	{
		if (p == new Vector3(666, 666, 666))
			return;
			
		if (_questStat.q2 == 1)
			__quest.q2_dodaj();
			
		pozycja = transform.position;
		audio_rzutBombyAS.PlayOneShot(audio_rzut);	
		
		Object.Instantiate(prefabRzut,pozycja + new Vector3(0, 0.55f, 0), transform.rotation);
		// The grenade starts 0.55 above the thrower, the same point pozycja holds when
		// BallisticVel measures the distance.
		var grenade = (Transform)(Object.Instantiate(grenadePrefab,pozycja + new Vector3(0, 0.55f, 0), transform.rotation));
		grenade.rigidbody.velocity = BallisticVel(p, 45);
		
		// Only the reset happens here; the timer must advance and set bomby_cooldown_ready again
		// before the next throw.
		Gracz1Stat.bomby_cooldown_timer = 0;
		Gracz1Stat.bomby_cooldown_ready = false;
	}
	
    public virtual  Vector3 BallisticVel (Vector3 targetPos,  float angle )
	{
		//1.		
		var dir = targetPos - pozycja; // 2.
		// Example with gravity magnitude 9.81: a target 10 units away at equal height gives h 0,
		// dist 10 and a ≈ 0.785 rad. dir becomes (10 horizontal, 10 up), vel = 10*9.81/sin(90°) =
		// 98.1, and its square root ≈ 9.9 is applied along a 45-degree direction.
		var h = dir.y; // 3.
		dir.y = 0; // 4.
		var dist = dir.magnitude ; // 5.
		var a = angle * 0.0174532924f ; // 6.
		dir.y = dist * Mathf.Tan( a ); // 7.
		// This corrects range for height difference; at 45° it adds h/2, so a target 4 units
		// higher counts as 2 units farther.
		dist += (h / (2 * Mathf.Tan( a ))) ; // 8.
				
		// kluczowe do wzoru.
		//9.		
		var vel = dist * Physics.gravity.magnitude / Mathf.Sin(2 * a );
		// A target far below makes the corrected distance negative (dist 3, h -8 gives 3-4 = -1),
		// and Sqrt of a negative would be NaN, so 1 is used.
		if( vel < 0 )
			vel = 1;
		
		var velocity = Mathf.Sqrt(vel);
		
		
		// Zero arises when the corrected distance is exactly 0, for example when the target is
		// directly at the launch point.
		if(velocity == 0)
			velocity = 1;	

		//10.
		return velocity * dir.normalized;	
	}
	
    public virtual  Vector3 GetPlacementPoint (float x,  float y )
	{
		var screenPoint = new Vector3(x,y,0);
		var ray = Camera.main.ScreenPointToRay(screenPoint);
		
		var hit = new RaycastHit();
		// The hit point is measured from the camera position along the mouse ray, and only
		// colliders in maska count.
		if (!Physics.Raycast(kamera.transform.position, ray.direction, out hit, Mathf.Infinity,maska))
			return new Vector3(666, 666, 666);
		
		return hit.point;
	}
	
}
