/*
 * Collects a movement offset during each frame and applies it once in LateUpdate, through the
 * CharacterController when one is attached, otherwise by shifting the local position.
 */
using UnityEngine;

public class MovableObject : MonoBehaviour {
    private CharacterController controller = null;
    private NavMeshAgent navAgent = null;

    private Vector3 translatePos = Vector3.zero;

    void Awake() {
        controller = this.GetComponent<CharacterController>();
    }

    public void SetTranslatePos(Vector3 pos) {
        this.transform.localPosition = pos;
    }

    public void SetMovePosition(Vector3 pos) {
        translatePos = pos;
    }

    /// <summary>
    /// Adds to the pending offset, so several calls in one frame sum, whereas SetMovePosition
    /// replaces it.
    /// </summary>
    public void MovePosition(Vector3 pos) {
        translatePos += pos;
    }

    void LateUpdate() {
        if (translatePos == Vector3.zero) {
            return;
        }

        if (controller != null) {
            controller.Move(translatePos);
        } else {
            this.transform.localPosition += translatePos;
        }

        // Clearing makes each offset apply only once.
        translatePos = Vector3.zero;
    }
}
