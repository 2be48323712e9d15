-- Stand-in for the monitoring system's own database srdb: only the tables and columns that the
-- batch writes and reads (PatientDAO, DocumentDAO), and the id counters it moves on.
CREATE TABLE patient (
    p_id VARCHAR(20) NOT NULL PRIMARY KEY,
    name VARCHAR(200),
    sex VARCHAR(20),
    birthday DATETIME,
    social_id VARCHAR(50),
    outpatient_id VARCHAR(50),
    inpatient_id VARCHAR(50),
    max_times INT,
    last_time DATETIME,
    create_time DATETIME,
    create_operator VARCHAR(20),
    phone VARCHAR(50),
    update_time DATETIME,
    gravidaid INT,
    old_pid VARCHAR(20),
    last_menses DATETIME,
    p_HIS_id VARCHAR(50)
);

CREATE TABLE document (
    doc_id VARCHAR(20) NOT NULL PRIMARY KEY,
    p_id VARCHAR(20),
    times INT,
    bed_no VARCHAR(20),
    hospital_bed_no VARCHAR(50),
    happen_time DATETIME,
    gp VARCHAR(20),
    monitor_status VARCHAR(10),
    monitor_minutes INT,
    monitor_dots INT,
    operator_id VARCHAR(20),
    hosptial_id VARCHAR(50),
    comment VARCHAR(500),
    deleted VARCHAR(10),
    card_status INT,
    src INT,
    print_status INT,
    controller VARCHAR(20),
    check_id VARCHAR(50),
    p_HIS_id VARCHAR(50),
    IsHis INT,
    post_status INT,
    monitor_analgesia_dots INT,
    p_HIS_check_id VARCHAR(50),
    alter_times INT
);

CREATE TABLE sys_id_create (
    table_name VARCHAR(50) NOT NULL PRIMARY KEY,
    max_id INT NOT NULL
);

INSERT INTO sys_id_create (table_name, max_id) VALUES ('patient', 0), ('document', 0);
