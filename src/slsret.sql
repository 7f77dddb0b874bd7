CREATE TABLE IF NOT EXISTS slsret (
    docno VARCHAR(20) PRIMARY KEY,
    compid VARCHAR(10),
    brancode VARCHAR(10),
    amount DECIMAL(12,2),
    updated TINYINT NOT NULL DEFAULT 0,
    updtby VARCHAR(20)
);
