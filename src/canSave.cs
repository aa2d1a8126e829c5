/*
 * Marks a civilian as rescuable and carries out the rescue. checkNPCSsNear looks for colliders
 * tagged NPC within 8 units of a point one unit ahead, and sets shouldSave only when none is
 * found. While shouldSave is set, a Player staying in the trigger hides this object, shows the
 * "civilian_copy" child with a new NavMeshAgent, plays a sound and effect, informs LevelManager,
 * and schedules MoveAway.
 */
using UnityEngine;
using UnityEngine.AI;

public class canSave : MonoBehaviour
{
    public bool shouldSave;
    public bool Save=true;
    public bool interactable=true;
    NavMeshAgent agent;
    void Start()
    {
        Save=true;
        // Child rigidbodies start kinematic, so physics does not move them.
        Rigidbody[] childs=GetComponentsInChildren<Rigidbody>();
        for(int i=0;i<childs.Length;i++){
            childs[i].isKinematic=true;
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void checkNPCSsNear(){
        Debug.Log("notified");
        // The object's own BoxCollider is turned off during the overlap query so it does not count
        // itself, then turned back on.
        transform.GetComponent<BoxCollider>().enabled=false;
        Collider[] npcs = Physics.OverlapSphere(transform.position+ transform.forward, 8.0F);
        transform.GetComponent<BoxCollider>().enabled=true;
        // The loop stops at the first NPC. If nothing overlaps, Save keeps its previous value.
        for(int i=0;i<npcs.Length;i++){
            if(npcs[i].CompareTag("NPC")){
                Debug.Log(npcs[i].gameObject.name);
                Save=false;
                Debug.Log("not clear");
                break;
            }
            else{
                Save=true;
            }
        }
       if(Save){
            Debug.Log("all clear");
            shouldSave=true;
        }
        else{
            shouldSave=false;
        }
    }
   
    private void OnTriggerStay(Collider col) {
        if(col.gameObject.tag == "Player")
        {
            Debug.Log(shouldSave+" saveAble");
            if(shouldSave){
                Debug.Log("saved 1");
                interactable=false;
                SingletonForScripts<SoundManager>.Instance.PlaySound(GameManager.SoundState.UPGRADESOUND);
                transform.GetComponent<BoxCollider>().enabled=false;
                transform.GetChild(0).GetComponent<SkinnedMeshRenderer>().enabled=false;
                transform.GetComponent<MiniMapMarker>().enabled=false;
                transform.Find("civilian_copy").gameObject.SetActive(true);
                // MoveAway uses this agent, so it must be assigned before the Invoke below.
                agent=transform.Find("civilian_copy").gameObject.AddComponent<NavMeshAgent>();
                Instantiate(Resources.Load("Effects/SaveLife"), agent.transform.position, Quaternion.identity);
                agent.enabled=true;
                
                // Invoke calls the method by its name as a string, so renaming MoveAway stops this
                // call.
                Invoke("MoveAway",1.5f); 
                FindObjectOfType<LevelManager>().civilianSaved();                
            }
        }
    }

    void MoveAway(){
        agent.acceleration = 0.3f;
        agent.GetComponent<Animator>().SetBool("run",true);
        agent.gameObject.SetActive(false);  
        
    } 
}
