/*
 * Drives one enemy: first it walks to an end point, then it attacks the player whenever the player
 * is inside detection range and otherwise the nearest live building from GManager. Once no
 * building is left it falls back to the player. Unless GManager reports a pause, each Update
 * rebuilds both candidate targets and their distances. It then turns and walks or runs toward the
 * chosen target, and starts or stops a repeating attack invoke as the enemy enters or leaves
 * attack range. Target pairs an object and its kind with the attack point read from its
 * DestructableBuilding or MyPlayer component. All tuning comes from the Enemy component's
 * EnemyScriptableObject.
 */
using Baracuda.Monitoring;
using System.Collections.Generic;
using UnityEngine;

public class EnemyAI : MonoBehaviour
{
    /// <summary>
    /// While false, each Update cancels the attack invoke and zeroes the Rigidbody's motion.
    /// </summary>
    [HideInInspector]
    public bool isAlive = true;
    /// <summary>
    /// Stays true until the opening walk reaches myTarget; SetInitndPoint must run before the first
    /// Update, because that walk reads myTarget.
    /// </summary>
    bool InitStage = true;

    [Header("Tags")]
    public string PlayerTag;
    public string ObjectTag;


    [SerializeField] private LayerMask layerToTarget;

    public EnemyScriptableObject enemyScriptableObject;
    public Target enemyTarget;
    private Target playerTarget;
    private Target gameObjectTarget;

    /// <summary>
    /// FindTargets refreshes these every frame; TargetInRange and TargetInAttackRange read them
    /// instead of measuring again.
    /// </summary>
    private float distanceToPlayer;
    private float distanceToObject;
    private float distanceToTarget;

    /// <summary>
    /// Keeps a second InvokeRepeating from starting while one is already running.
    /// </summary>
    private bool IsAttacking = false;

    private Transform myTarget;

    private AnimationsController animationsController;

    private List<GameObject> destructables = new List<GameObject>();


    private GManager gManager;

    private void Awake()
    {
        // Needs an Enemy component on the same object; any value assigned to this field in the
        // Inspector is replaced here.
        enemyScriptableObject = gameObject.GetComponent<Enemy>().enemyObject;
        this.StartMonitoring();
        animationsController = GetComponent<AnimationsController>();
        gManager = FindAnyObjectByType<GManager>();

        // Depends on gManager being found on the line above.
        GetBuildings();
    }


    public void SetInitndPoint(Transform _endpoint)
    {
        myTarget = _endpoint;
    }

    private void InitStageMovement()
    {
        Vector3 direction = myTarget.position - transform.position;

        // Zeroing y keeps the turn horizontal. A Slerp factor of 5 * deltaTime closes about a
        // twelfth of the remaining angle per frame at 60 fps.
        Quaternion targetRot = Quaternion.LookRotation(new Vector3(direction.x, 0f, direction.z));
        transform.rotation = Quaternion.Slerp(transform.rotation, targetRot, 5f * Time.deltaTime);
        animationsController.Walk(enemyScriptableObject.MovementSpeedModifier);

        // Within 1 unit the opening stage ends: the threat animation plays and the first attack
        // target is chosen.
        if (Vector3.Distance(myTarget.position, transform.position) <= 1f)
        {
             animationsController.TreathAnimation();
            SetTarget(NearestTarget());
            InitStage = false;
        }
    }

    private void GetBuildings()
    {
        destructables = gManager.GetAliveBuildings();
    }


    /// <summary>
    /// Refreshes the building list first, so destroyed buildings are not chosen. Returns null when
    /// no building is alive; NearestTarget then turns to the player.
    /// </summary>
    private GameObject FindNearestTarget()
    {
        GetBuildings();
        GameObject nearestTarget = null;
        float closestDistance = float.MaxValue;
        foreach (GameObject target in destructables)
        {
            var distance = Vector3.Distance(transform.position, target.transform.position);

            // Strict < keeps the earlier list entry when two buildings are equally close.
            if (distance < closestDistance)
            {
                closestDistance = distance;
                nearestTarget = target;
            }
        }


        return nearestTarget;
    }

    /// <summary>
    /// The nearest live building, or the player once no building is left.
    /// </summary>
    private Target NearestTarget()
    {
        GameObject nearestBuilding = FindNearestTarget();
        if (nearestBuilding == null)
        {
            return new Target(FindAnyObjectByType<MyPlayer>().gameObject, Base.AttackTargetType.Player);
        }
        return new Target(nearestBuilding, Base.AttackTargetType.GameObject);
    }

    void Update()
    {
        if (gManager.GetPause()) return;

        if (InitStage == false)
        {

            if (isAlive)
            {

                FindTargets();
                Movement();


                // Covers a target never chosen, or one whose attack point has been destroyed.
                if (enemyTarget == null || enemyTarget.attackPoint == null)
                {
                    SetTarget(NearestTarget());
                }

                // TargetInRange returns one of the Target objects FindTargets just built, and
                // Target has no equality override. This reference check therefore passes every
                // frame, so the target and its distance are refreshed each time.
                if (enemyTarget != TargetInRange())
                {
                    enemyTarget = TargetInRange();
                    distanceToTarget = Vector3.Distance(transform.position, enemyTarget.attackPoint.position);
                }


                // Delay 0 makes the first attack immediate; attackSpeed 3 then repeats it every 3
                // seconds until the target leaves range.
                if (TargetInAttackRange() && !IsAttacking)
                {
                    IsAttacking = true;
                    InvokeRepeating(nameof(DoAttackTarget), 0, enemyScriptableObject.attackSpeed);
                }
                else if (!TargetInAttackRange())
                {
                    CancelInvoke(nameof(DoAttackTarget));
                    animationsController.StopAttack();
                    IsAttacking = false;
                }
                return;
            }
            else
            {
                CancelInvoke(nameof(DoAttackTarget));
                gameObject.GetComponent<Rigidbody>().velocity = Vector3.zero;
                gameObject.GetComponent<Rigidbody>().angularVelocity = Vector3.zero;
                gameObject.GetComponent<Rigidbody>().angularDrag = 0;
            }
        }
        else
        {
            InitStageMovement();
        }
    }

    private void Movement()
    {
        if (enemyTarget != null)
        {
            RotateTowardsTarget();
            // Inside detection range the enemy runs; beyond it, it walks.
            if (distanceToTarget <= enemyScriptableObject.detectionRange)
            {
                animationsController.Run(enemyScriptableObject.RunSpeedModifier);
            }
            else if (distanceToTarget > enemyScriptableObject.detectionRange)
            {
                animationsController.Walk(enemyScriptableObject.MovementSpeedModifier);
            }
        }
    }

    /// <summary>
    /// Rebuilds the player and nearest-building targets each frame, so MyPlayer must exist: a
    /// missing one throws here. With no live building left, both targets are the player.
    /// </summary>
    private void FindTargets()
    {
        MyPlayer myPlayer = FindAnyObjectByType<MyPlayer>();


        playerTarget = new Target(myPlayer.gameObject, Base.AttackTargetType.Player);
        gameObjectTarget = NearestTarget();


        distanceToPlayer = Vector3.Distance(transform.position, playerTarget.attackPoint.position);
        distanceToObject = Vector3.Distance(transform.position, gameObjectTarget.attackPoint.position);
        if (enemyTarget != null)
        {
            distanceToTarget = Vector3.Distance(transform.position, enemyTarget.attackPoint.position);
        }

        Vector3 DirectionToPlayer = playerTarget.attackPoint.position - transform.position;
        Vector3 DirectionToObject = gameObjectTarget.attackPoint.position - transform.position;

        // These rays only show in the Scene view for 0.2 seconds and have no effect on targeting.
        Debug.DrawRay(transform.position, DirectionToPlayer, Color.blue, 0.2f);
        Debug.DrawRay(transform.position, DirectionToObject, Color.yellow, 0.2f);
    }

    private Target TargetInRange()
    {
        Target targetInRange = null;

        // Net rule: the player is chosen whenever inside detectionRange; otherwise the building
        // target is. With a range of 3, a player at 2.5 and a building at 1 gives the player; a
        // player at 4 gives the building, even one 10 away.
        if (distanceToPlayer <= enemyScriptableObject.detectionRange && distanceToObject > enemyScriptableObject.detectionRange)
        {
            targetInRange = playerTarget;
        }
        else if (distanceToPlayer > enemyScriptableObject.detectionRange && distanceToObject <= enemyScriptableObject.detectionRange)
        {
            targetInRange = gameObjectTarget;
        }
        else if (distanceToPlayer <= enemyScriptableObject.detectionRange && distanceToObject <= enemyScriptableObject.detectionRange)
        {
            targetInRange = playerTarget;
        }
        else
        {
            targetInRange = gameObjectTarget;
        }


        return targetInRange;
    }

    private bool TargetInAttackRange()
    {
        // With attackRange 1 the reach is 1.5 units. Update calls this up to twice per frame, and
        // every true result also calls StopMovement.
        if (distanceToTarget <= enemyScriptableObject.attackRange + 0.5f)
        {
            animationsController.StopMovement();
            return true;
        }


        return false;
    }

    /// <summary>
    /// Ignores a target whose object is already the current one, and any object tagged neither
    /// PlayerTag nor ObjectTag.
    /// </summary>
    private void SetTarget(Target _target)
    {
        if (enemyTarget == null || _target.targetObject != enemyTarget.targetObject)
        {
            if (_target.targetObject.CompareTag(PlayerTag))
            {
                enemyTarget = _target;
            }

            if (_target.targetObject.CompareTag(ObjectTag))
            {
                enemyTarget = _target;
            }
        }
    }

    private void RotateTowardsTarget()
    {
        Vector3 direction = enemyTarget.attackPoint.position - transform.position;

        // Unlike the opening walk, the direction keeps its height, so the enemy also pitches
        // toward raised attack points.
        Quaternion targetRot = Quaternion.LookRotation(direction);
        transform.rotation = Quaternion.Slerp(transform.rotation, targetRot, 5 * Time.deltaTime);
    }

    private void DoAttackTarget()
    {
        // If the target is lost, a new one is picked and faced, but this tick deals no damage.
        if (enemyTarget == null || enemyTarget.attackPoint == null)
        {
            SetTarget(NearestTarget());
            RotateTowardsTarget();
            return;
        }

        RotateTowardsTarget();

        switch (enemyTarget.targetType)
        {
            case Base.AttackTargetType.GameObject:
                // A building target must carry DestructableBuilding, as Target's constructor
                // already required to read its attack point.
                DestructableBuilding destructableBuilding = enemyTarget.targetObject.GetComponent<DestructableBuilding>();
                animationsController.AttackAnimation();
                destructableBuilding.TakeDamage(enemyScriptableObject.attackDamage);
                break;
            case Base.AttackTargetType.Player:
                MyPlayer player = enemyTarget.targetObject.GetComponent<MyPlayer>();
                animationsController.BiteAnimation();
                player.TakeDanage(enemyScriptableObject.attackDamage);
                break;
            default:
                break;
        }
    }

    private void OnDrawGizmos()
    {
        Gizmos.color = Color.blue;
        Vector3 pos = transform.position;
        pos.y += 1;
        // Both spheres are centred 1 unit above the pivot: blue shows detection range, red shows
        // attack range without the 0.5 margin used in play.
        Gizmos.DrawWireSphere(pos, enemyScriptableObject.detectionRange);
        Gizmos.color = Color.red;
        Gizmos.DrawWireSphere(pos, enemyScriptableObject.attackRange);
    }
}

[System.Serializable]
public class Target
{
    public GameObject targetObject;
    public Base.AttackTargetType targetType;
    public Transform attackPoint;

    /// <summary>
    /// Leaves every field at its default; only the two-argument constructor fills attackPoint.
    /// </summary>
    public Target() { }

    public Target(GameObject tagetObject, Base.AttackTargetType targetTyepe)
    {
        targetObject = tagetObject;
        targetType = targetTyepe;

        SetAttackPoint();
    }

    private void SetAttackPoint()
    {
        // Every type other than GameObject reads MyPlayer, so the object must carry the matching
        // component, or GetComponent returns null and this line throws.
        if (targetType == Base.AttackTargetType.GameObject)
        {
            attackPoint = targetObject.GetComponent<DestructableBuilding>().attackPoint;
        }
        else
        {
            attackPoint = targetObject.GetComponent<MyPlayer>().attackPoint;
        }
    }
}
